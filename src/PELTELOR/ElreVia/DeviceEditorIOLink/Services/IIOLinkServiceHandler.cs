using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
	/// <summary>
	/// Sends IO-Link services to the device behind an IO-Link master port. A device description
	/// can supply its own implementation (online setting "customized-iolinkservices").
	/// </summary>
	public interface IIOLinkServiceHandler
	{
		/// <summary>
		/// True when no service is queued.
		/// </summary>
		bool Done { get; }

		uint ModuleType { get; set; }
		uint ModuleInstance { get; set; }
		byte Port { get; set; }
		Guid ObjectGuid { get; set; }
		int ProjectHandle { get; set; }

		/// <summary>
		/// Queues the services; with blockParameter they run as one parameter block, with
		/// dataStorage the device is told to store its parameters afterwards.
		/// </summary>
		void Work(IList<IIOLinkService> servicelist, bool blockParameter, bool dataStorage);

		/// <summary>
		/// Queues one service.
		/// </summary>
		void Work(IIOLinkService service);
	}
}
