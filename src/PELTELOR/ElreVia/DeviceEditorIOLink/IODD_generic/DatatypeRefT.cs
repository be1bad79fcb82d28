namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// References a simple or complex datatype (s. 7.3.8.1.2).
	/// </summary>
	public class DatatypeRefT
	{
		/// <summary>
		/// Attribut DatatypeID.
		/// </summary>
		private string datatypeId;

		public DatatypeRefT()
		{

		}

		public DatatypeRefT(string datatypeId)
		{
			// Only the id is held, with no lookup or check here.
			this.datatypeId = datatypeId;
		}
		/// <summary>
		/// Gets or sets the datatype id.
		/// </summary>
		public string DatatypeId
		{
			get { return this.datatypeId; }
			set { this.datatypeId = value; }
		}
	}
}
