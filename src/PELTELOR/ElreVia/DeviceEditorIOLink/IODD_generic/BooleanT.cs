using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
    /// <summary>
    /// Boolean data type
    /// </summary>
    public class BooleanT : SimpleDatatypeT
    {
        #region fields
        private List<BooleanValueT> singleValue;
        #endregion

        #region constructors
        /// <summary>
        /// Creates a new instance of the <see cref="BooleanT"/> class.
        /// </summary>
        public BooleanT()
        {
            // The list starts empty so callers can add entries without a null check. The setter
            // can still replace it with null.
            this.singleValue = new List<BooleanValueT>();
        }
        #endregion
        #region non static properties
        /// <summary>
        /// Gets or sets the optional skin " SINGLE VALUE"
        /// </summary>
        public List<BooleanValueT> SingleValue
        {
            get { return this.singleValue; }
            set { this.singleValue = value; }
        }
        #endregion
    }
}
