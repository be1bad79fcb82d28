using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
	/// <summary>
	/// Puts the event history on the status page of an IO-Link device connector.
	/// </summary>
	[TypeGuid("{794286a2-465f-436e-94f0-42da7830455e}")]
	public class EventHistoryPageFactory : IStatusPageAdditionalControlFactory
	{
		/// <summary>
		/// The history of the device's port, with the event names of the connector's
		/// IODD_Events parameter; null for other connectors.
		/// </summary>
		public IStatusPageAdditionalControl Create(IDeviceObject deviceObject, IConnector connector)
		{
			if (connector.ModuleType != Constants.CT_IOLINK_DEVICE_101 && connector.ModuleType != Constants.CT_IOLINK_DEVICE_11)
				return null;
			IParameter port = connector.HostParameterSet.GetParameter(Constants.PORTNUMBER);
			IParameter events = connector.HostParameterSet.GetParameter(Constants.LASTEVENT);
			if (port == null || events == null)
				return null;
			return new EventHistory(connector, int.Parse(port.Value), events);
		}

		/// <summary>
		/// A child connector is used when its device is part of the project.
		/// </summary>
		public static bool CheckChildConnectorUsed(IConnector connector)
		{
			IMetaObject meta = connector.GetDeviceObject()?.MetaObject;
			return meta != null && APEnvironment.ObjectMgr.ExistsObject(meta.ProjectHandle, meta.ObjectGuid);
		}
	}
}
