namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
    /// <summary>
    /// Description of DataItemT
    /// </summary>
    public class DataItemT : ObjectT
    {
        /// <summary>
        /// Item is untyped, so callers must check its runtime type.
        /// </summary>
        private object item;

        /// <summary>
        /// Creates a new instance of the class <see cref="DataItemT"/>
        /// </summary>
        public DataItemT()
        {
        }

        /// <summary>
        /// Stores the item as given.
        /// </summary>
        public DataItemT(object item)
        {
            this.item = item;
        }

        #region Non static Properties

        /// <summary>
        /// Gets or sets the optional skin ITEM
        /// </summary>
        public object Item
        {
            get { return this.item; }
            set { this.item = value; }
        }
        #endregion
    }
}
