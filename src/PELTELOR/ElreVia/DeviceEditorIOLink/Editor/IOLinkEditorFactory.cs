/*
 * Plugs the IO-Link editor into connector editing. GetMatch claims connectors of the two IO-Link
 * device module types with a score of 1000 and declines all others with -1. Create returns an
 * IOLinkEditorPages for the connector.
 */
using System.Windows.Forms;


using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    [TypeGuid("{74BBAEF2-A46C-4F2F-8460-C4F312037E6D}")]
    public class IOLinkEditorFactory : IConnectorEditorFactory
    {
        public IConnectorEditor Create(IDeviceObject deviceObject, IConnector connector, HideParameterDelegate paramFilter)
        {
            return new IOLinkEditorPages(deviceObject, connector, paramFilter);
        }

        public int GetMatch(IDeviceObject deviceObject, IConnector connector)
        {
            if (connector.ModuleType == Constants.CT_IOLINK_DEVICE_101 ||
                connector.ModuleType == Constants.CT_IOLINK_DEVICE_11)
                return 1000;
            return -1;
        }
    }
}
