namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
    /// <summary>
    /// Description of ConditionT.
    /// </summary>
    public class ConditionT
    {
        #region objects

        private string variableId;
        private byte subindex;
        private bool subindexSpecified = false;
        /// <summary>
        /// The compared value is a byte, range 0 to 255.
        /// </summary>
        private byte value;

        #endregion

        #region  Non static Properties

        /// <summary>
        /// Get or set the VariableId
        /// </summary>
        public string VariableId
        {
            get { return this.variableId; }
            set { this.variableId = value; }
        }
        /// <summary>
        /// Get or set the Subindex.
        /// </summary>
        public byte Subindex
        {
            get { return this.subindex; }
            set
            {
                this.subindex = value;
                // Setting Subindex also marks it specified. An explicit subindex 0 can then be
                // told apart from no subindex at all.
                this.subindexSpecified = true;
            }
        }
        /// <summary>
        /// Get or set if there is subindexspecified.
        /// </summary>
        public bool SubindexSpecified
        {
            get { return this.subindexSpecified; }
            // Setting this to false keeps the stored subindex but marks it as unused.
            set { this.subindexSpecified = value; }
        }
        /// <summary>
        /// Get or set the Value
        /// </summary>
        public byte Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        #endregion
    }
}
