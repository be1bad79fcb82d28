using System;
using PELTELOR.ElreVia.Core.Online;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
	/// <summary>
	/// Represents a service to reset a port.
	/// </summary>
	internal class ResetService : IIOLinkService
	{
		/// <summary>
		/// The callback is the only state. Every other member returns a constant, so a reset
		/// carries no index, subindex or payload.
		/// </summary>
		private readonly IIOLinkServiceCallback callback;

		/// <summary>
		/// Gets the service type.
		/// </summary>
		public IOLinkServices Service
		{
			get { return IOLinkServices.Reset;}
		}

		/// <summary>
		/// Gets the  callback of the service.
		/// </summary>
		public IIOLinkServiceCallback Callback
		{
			get { return this.callback; }
		}


		/// <summary>
		/// Gets the data of the request or the response.
		/// </summary>
		/// <remarks>
		/// - Read service: This property contains always the data received from the device. That means, after a Read service, the Data property always contains the values passed to the service callback.
		/// - Write service: This property is also passed to the service callback, but it is the part that is sent to the device. The data that is received from the device can be found in the IMasterCommunication.CurrentRequest property.
		/// </remarks>
		public byte[] Data
		{
			// Each get returns a new empty array, so no buffer is shared between callers.
			get { return new byte[] {}; }
		}

		/// <summary>
		/// Gets the variable index. Has no meaning in this service and returns allways 0.
		/// </summary>
		public int Index
		{
			get { return 0;}
		}

		/// <summary>
		/// Gets the variable subindex. Has no meaning in this service and returns allways 0.
		/// </summary>
		public int Subindex
		{
			get { return 0;}
		}

		/// <summary>
		/// Writes index 0, subindex 0 and length 0: a reset carries no parameter.
		/// </summary>
		public void GetService(IDataNodeWriter dn)
		{
			dn.Write((ushort)Index);
			dn.Write((byte)Subindex);
			dn.Write((byte)0);
		}

		/// <summary>
		/// Creates a new instance of the class <see cref="ResetService"/>.
		/// </summary>
		/// <param name="callback">Callback</param>
		public ResetService(IIOLinkServiceCallback callback)
		{
			this.callback = callback;
		}
	}
}
