/*
 * Shows a module port's event history and keeps it current by polling. The constructor builds the
 * page from the connector's module ID and the port, then hooks the page's refresh timer, refresh
 * toggle and disposal. Each timer tick starts an asynchronous read using the editor frame and
 * connector ID set by the host. The callback restarts the timer and passes the entries to the
 * page, so reads run one after another.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.Core.Object;
using PELTELOR.ElreVia.Core.Attributes;
using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.Utilities;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
    [AssociatedOnlineHelpTopicAttribute("core_IOLink_Configuration_Editor.chm::/_iolk_f_configurator.htm")]
	internal class EventHistory : IStatusPageAdditionalControl
	{
        private readonly EventHistoryPage ehp;
        private readonly EventHistoryReader ehr;
        private IConnectorEditorFrame connectorEditorFrame;
        private int connectorId = 0;

        public EventHistory(IConnector con, Int32 Port, IDataElement EventStringEnum)
        {
            // Stays 0 when the connector does not implement IIoProvider, so the page is then built
            // for module 0.
            uint moduleID = 0;
            uint vendorID;

            if (null != (con as IIoProvider))
            {
                ((IIoProvider)con).GetModuleAddress(out vendorID, out moduleID);
            }
            ehp = new EventHistoryPage(moduleID, Port, EventStringEnum);
            ehr = new EventHistoryReader();            
            ehp.refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
            ehp.RefreshChanged += new EventHistoryPage.RefreshChangedHandler(ehp_RefreshChanged);
            ehp.Disposed += new EventHandler(ehp_Disposed);
        }

        void ehp_RefreshChanged(bool refresh)
        {
            // Turning refresh on reads at once instead of waiting for a tick; turning it off takes
            // the same stop path as disposal.
            if (refresh)
            {
                refreshTimer_Tick(null, null);
            }
            else
            {
                ehp_Disposed(null, null);
            }
        }

        void ehp_Disposed(object sender, EventArgs e)
        {
            ehp.refreshTimer.Stop();
            ehr.EndReadAsync();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first keeps reads from overlapping, since readCallback restarts the
                // timer only after the read reports back.
                ehp.refreshTimer.Stop();
                ehr.BeginReadAsync(new EventHistoryReadCallback(readCallback), connectorEditorFrame, connectorId);
            }
            catch (Exception ex)
            {
                // If the read cannot start, the timer stays stopped and polling halts until
                // refresh is turned on again.
                APEnvironment.MessageService.Error(ex.Message, "Exception");
            }
        }

        private void readCallback(EventHistoryReadResult result, List<ILoggerEntries> data)
        {
            // Restarted for every result, including failures, but only an Ok read with at least
            // one entry updates the page, so an empty or failed read leaves the previous list
            // shown.
            ehp.refreshTimer.Start();

            if (result == EventHistoryReadResult.Ok)
            {
                if(null != data && data.Count > 0)
                    ehp.Bind(data); 
            }
        }

        #region IStatusPageAdditionalControl Members
        /// <summary>
        /// Set by the host; each tick passes the current value to the reader, together with
        /// ConnectorId.
        /// </summary>
        public IConnectorEditorFrame ConnectorEditorFrame
        {
            get { return this.connectorEditorFrame; }
            set { this.connectorEditorFrame = value; }
        }

        public int ConnectorId
        {
            get { return connectorId; }
            set { this.connectorId = value; }
        }

        public UserControl GetControl()
        {
            return ehp;
        }
        #endregion

    }
}
