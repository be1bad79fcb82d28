/*
 * Supplies the editor pages for an IO-Link connector. ConnectorEditorFrame and ConnectorId must be
 * set before Reload, which builds the environment and then the four pages around one shared
 * process data manager. If the environment cannot be built, Reload returns early: the environment
 * becomes null, so Save does nothing, while the page fields keep what an earlier Reload set. Pages
 * returns the non-null pages in a fixed order.
 */
using System;
using System.Collections;

using PELTELOR.ElreVia.Controls;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Utilities;
using PELTELOR.ElreVia.Online;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    public class IOLinkEditorPages : IConnectorEditor, IBaseDeviceEditor
    {
        private ParameterPage parameterPage;
		private DeviceInfoPage deviceInfoPage;
        private DebugPage debugPage;
		private ProcessDataEditor genericDevicePage;
		private IOLinkEditorEnvironment environment;
		
        public IOLinkEditorPages(IDeviceObject deviceObject, IConnector connector, HideParameterDelegate paramFilter)
        {
		}

        #region IConnectorEditor Members

        public IConnectorEditorFrame ConnectorEditorFrame { get; set; }
		public int ConnectorId { get; set; }

        public HideParameterDelegate GetParameterFilter()
        {
            return null;
        }

        public bool HideGenericEditor
        {
            get { return true; }
        }

        /// <summary>
        /// The order is device info, parameters, debug, then process data. Before the first
        /// successful Reload the array is empty.
        /// </summary>
        public IEditorPage[] Pages
        {
            get
            {
                ArrayList pages = new ArrayList();
				if (deviceInfoPage != null)
					pages.Add(deviceInfoPage);
				if (this.parameterPage != null)
					pages.Add(this.parameterPage);
				if (this.debugPage != null)
					pages.Add(this.debugPage);
				if (genericDevicePage != null)
					pages.Add(genericDevicePage);
				
				IEditorPage[] editors = new IEditorPage[pages.Count];
                pages.CopyTo(editors);
                return editors;
            }
        }

        public void Reload()
        {
			environment = IOLinkEditorEnvironment.GetInstance(ConnectorEditorFrame, ConnectorId);
			if (environment == null)
                return;
			// One manager is shared by the parameter page and the process data editor, and it is
			// updated once before either page is built.
			ProcessDataManager processDataMgr = new ProcessDataManager(environment);
			processDataMgr.UpdateProcessData();
			deviceInfoPage = new DeviceInfoPage(environment);
			parameterPage = new ParameterPage(environment, processDataMgr);
			debugPage = new DebugPage(environment);
			genericDevicePage = new ProcessDataEditor(environment, processDataMgr);
		}

        public void Save(bool bCommit)
        {
			// save parameters
			if (environment != null)
				environment.Save();
		}

        #endregion
	}
}
