namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic
{
	/// <summary>
	/// Description of CommNetWokrProfileT.
	/// </summary>
	public class CommNetworkProfileT
	{
		private IOLinkTransportLayersT transportLayers;
		private string iolinkRevision;

		/// <summary>
		/// Creates a new instance of the class <see cref="CommNetworkProfileT"/>.
		/// </summary>
		public CommNetworkProfileT(string iolinkRevision)
		{
			// The revision is plain text ("1.0", "1.01" or "1.1") and is not validated.
			this.IolinkRevision = iolinkRevision;
			// Transport layers always start as a new instance, so they are never null right after
			// construction.
			this.TransportLayers = new IOLinkTransportLayersT();
		}

		#region Non static Properties

		/// <summary>
		/// Get or set the <see cref="IOLinkTransportLayersT"/> in the <see cref="CommNetworkProfileT"/>
		/// </summary>
		public IOLinkTransportLayersT TransportLayers
		{
			get { return this.transportLayers; }
			set { this.transportLayers = value; }
		}

		/// <summary>
		/// Get or sets the IO-Link revision. 
		/// 1.0, 1.01, 1.1
		/// </summary>
		public string IolinkRevision
		{
			get { return this.iolinkRevision; }
			set { this.iolinkRevision = value; }
		}

		#endregion // End Non static Properties
	}
}
