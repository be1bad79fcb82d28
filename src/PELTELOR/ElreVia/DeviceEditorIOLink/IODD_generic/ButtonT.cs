using System.Xml.Serialization;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
    /// <summary>
    /// Button definition
    /// </summary>
    public class ButtonT
    {
        #region fields
        /// <summary>
        /// Both texts are optional references and may be null. Only ButtonValue is described as
        /// necessary.
        /// </summary>
        private TextRefT description;
        private TextRefT actionStartedMessage;
        /// <summary>
        /// The button value is kept as text, with no parsing here. Nodes whose variable reference
        /// carries a ButtonT are left out of the write list built by
        /// WriteParameterService.FromNodeList.
        /// </summary>
        private string buttonValue;
        #endregion

        #region constructors
        /// <summary>
        /// Creates a new instance of the class without parameters.
        /// </summary>
        public ButtonT()
        {
        }

        /// <summary>
        /// Creates a new instance of the class with parameters.
        /// </summary>
        public ButtonT(TextRefT description, TextRefT actionStartedMessage, string buttonValue)
        {
            // All three values are stored without checks.
            this.description = description;
            this.actionStartedMessage = actionStartedMessage;
            this.buttonValue = buttonValue;
        }

        #endregion
        #region non static properties
        /// <summary>
        /// Gets or sets the optional skin " DESCRIPTION" 
        /// </summary>
        public TextRefT Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Gets or sets the optional skin " ACTION STARTED MESSAGE"
        /// </summary>
        public TextRefT ActionStartedMessage
        {
            get { return this.actionStartedMessage; }
            set { this.actionStartedMessage = value; }
        }

        /// <summary>
        /// Gets or sets the necesary skin " BUTTON VALUE"
        /// </summary>
        public string ButtonValue
        {
            get { return this.buttonValue; }
            set { this.buttonValue = value; }
        }

        #endregion
    }
}
