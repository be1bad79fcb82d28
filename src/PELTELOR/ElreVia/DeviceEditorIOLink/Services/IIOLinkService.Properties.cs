using System;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
	/// <summary>
	/// Represents an IOLink service.
	/// </summary>
	partial interface IIOLinkService
	{
		/// <summary>
		/// Gets the service type of the service.
		/// </summary>
		IOLinkServices Service { get; }

		/// <summary>
		/// Gets the callback of the service.
		/// </summary>
		IIOLinkServiceCallback Callback { get; }

		/// <summary>
		/// Gets the datatype index.
		/// </summary>
		int Index { get; }

		/// <summary>
		/// Gets the datatype subindex.
		/// </summary>
		int Subindex { get; }

		/// <summary>
		/// Gets the data of the request or the response.
		/// </summary>
		/// <remarks>
		/// - Read service: This property contains always the data received from the device. That means, after a Read service, the Data property always contains the values passed to the service callback.
		/// - Write service: This property is also passed to the service callback, but it is the part that is sent to the device. The data that is received from the device can be found in the <see cref="IMasterCommunication.CurrentRequest"/> property.
		/// </remarks>
		byte[] Data { get; }
	}
}
