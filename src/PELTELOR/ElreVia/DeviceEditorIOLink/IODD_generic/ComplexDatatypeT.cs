namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// Complex type. Includes all complex defined data types
	/// RecordT,Array und ISDU (spezialized Array).
	/// </summary>
	public abstract class ComplexDatatypeT : DatatypeT
	{
		private bool subindexAccessSupported;

		/// <summary>
		/// Creates are new instance of the <see cref="ComplexDatatypeT"/> class.
		/// </summary>
		public ComplexDatatypeT()
		{
			// Subindex access defaults to on. Records and arrays are then read and written per
			// subindex unless the description turns this off.
			this.subindexAccessSupported = true;

		}

		/// <summary>
		/// Gets or sets the optional skin " SUBINDEX-ACCESS-SUPPORTED"
		/// </summary>
		public bool SubindexAccessSupported
		{
			get { return subindexAccessSupported; }
			set { subindexAccessSupported = value; }
		}
	}
}
