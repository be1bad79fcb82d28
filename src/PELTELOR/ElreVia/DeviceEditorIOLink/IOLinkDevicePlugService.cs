/*
 * Keeps the IO-Link settings of device objects in line with where they sit in the project tree.
 * Once all system instances exist, it subscribes to device plug and update events and to primary
 * project switches, and it follows the current primary project's structure changes. Each trigger
 * ends in AdjustIOLinkConfig. That method opens the device through an IoLinkTempEditor and, for
 * non-SIO connectors, reloads the IO-Link editor pages. It then writes the device's child index
 * within its parent into the PORTNUMBER parameter and saves. DeviceUpdating records the
 * identification before an update so DeviceUpdated can tell whether it changed.
 */
using System;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Objects;
using System.Reflection;
using PELTELOR.ElreVia.Utilities;

using PELTELOR.ElreVia.Core.SourceDownload;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
	#region IOLinkDevicePlugService

	/// <summary>
	/// The system interface under which the IDE creates and starts the plug service.
	/// </summary>
	public interface I_IOLinkDevicePlugService
	{
	}

	/// <summary>
	/// Service with necessary methods for IO-Link devices.
	/// </summary>
	[TypeGuid("{370216ce-19fb-4f4e-986f-5c70001126dd}")]
	[SystemInterface("PELTELOR.ElreVia.DeviceEditorIOLink.I_IOLinkDevicePlugService")]
	public class IOLinkDevicePlugService : I_IOLinkDevicePlugService, ISystemInstanceRequiresInitialization
	{
		/// <summary>
		/// Set by DeviceUpdating and never reset, so it holds the identification from the most
		/// recent updating event, possibly of a different device.
		/// </summary>
		private IDeviceIdentification _devId = null;
		private IProjectStructure ps;
		private int projectHandle;

		// recognize project changes
		public void OnAllSystemInstancesAvailable()
		{
			// These handlers are attached once and never detached, so the service follows device
			// events for the rest of the session.
			APEnvironment.DeviceMgr.DevicePlugged += OnDevicePlugged;
			APEnvironment.DeviceMgr.DeviceUpdating += DeviceMgr_DeviceUpdating;
			APEnvironment.DeviceMgr.DeviceUpdated += OnDeviceUpdated;
			APEnvironment.Engine.Projects.AfterPrimaryProjectSwitched += OnPrimaryProjectSwitched;
		}

		private void DeviceMgr_DeviceUpdating(object sender, DeviceCancelEventArgs e)
		{
			// A device that is not yet stored has no identification to remember, and _devId keeps
			// its previous value.
			if (!APEnvironment.ObjectMgr.ExistsObject(e.ProjectHandle, e.ObjectGuid))
			{ return; }
			IDeviceObject2 deviceObj = APEnvironment.ObjectMgr.GetObjectToRead(e.ProjectHandle, e.ObjectGuid)?.Object as IDeviceObject2;
			if (deviceObj != null)
			{
				_devId = deviceObj.DeviceIdentification;
			}
		}

		/// <summary>
		/// Glues to the new Project structure to get changes.
		/// </summary>
		/// <param name="oldProject"></param>
		/// <param name="newProject"></param>
		private void OnPrimaryProjectSwitched(IProject oldProject, IProject newProject)
		{
			// Detaching from the old structure first keeps changes in the previous project from
			// triggering adjustments.
			if (ps != null)
			{
				ps.Changed -= this.ProjectChanged;
				ps = null;
			}

			if (newProject != null)
			{
				projectHandle = newProject.Handle;
				ps = APEnvironment.ObjectMgr.GetProjectStructure(newProject.Handle);
				ps.Changed += this.ProjectChanged;
			}
		}

		/// <summary>
		/// Change the DeviceDescriptions of all IOLink-Devices under a changed node.
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">EventArgs with the changes</param>
		private void ProjectChanged(object sender, PSChangedEventArgs e)
		{
			if (APEnvironment.Engine.Projects.PrimaryProject != null)
			{
				int handle = APEnvironment.Engine.Projects.PrimaryProject.Handle;
				// The condition groups as A && (B || (C && D)). Device nodes pass whatever their
				// project, explicit connectors pass only in the primary project, and subtree
				// deletions are always dropped.
				IPSChange[] interestingChanges = Array.FindAll(e.Changes,
							match => match.Action != PSChangeAction.DeleteSubtree &&
							(typeof(IDeviceObject).IsAssignableFrom(match.AffectedNode.ObjectType) ||
							(typeof(IExplicitConnector).IsAssignableFrom(match.AffectedNode.ObjectType) &&
							match.AffectedNode.ProjectHandle == handle)));
				try
				{
					if (interestingChanges.Length != 0)
						ProcessChanges(interestingChanges);
				}
				catch (Exception ex)
				{
                    // The try wraps the whole loop, so the first failing change stops the
                    // remaining ones and raises one error message.
                    APEnvironment.MessageService.Error("Error adjusting config: " + ex.Message, "Exception.AdjustConfig");
				}
			}
		}

		/// <summary>
		/// Pass the changes to the analyzer methods.
		/// </summary>
		/// <param name="changes">Devices and IoLinkMaster.</param>
		void ProcessChanges(IPSChange[] changes)
		{
			foreach (IPSChange change in changes)
			{
				CheckChange(change);
			}
		}

		/// <summary>
		/// Check IOLinkMaster for Insert, Move Node.
		/// </summary>
		/// <param name="change">Changes of node.</param>
		void CheckChange(IPSChange change)
		{
			PSChangeAction act = change.Action;
			// Only newly inserted or moved nodes change a position under a parent; other actions
			// are ignored.
			if (act == PSChangeAction.Insert || act == PSChangeAction.Move)
			{
				// Root nodes have no parent whose child index could give a port number.
				if (change.AffectedNode.ParentNode != null)
					AdjustIOLinkConfig(change.AffectedNode.ProjectHandle, change.AffectedNode.ObjectGuid, false);
			}
		}

		private void OnDeviceUpdated(object sender, DeviceEventArgs e)
		{
			// A true bUpdate clears PROCESSDATAID before the reload. Example: if the
			// identification seen while updating equals the one after, the update is treated as
			// unchanged and bUpdate becomes false; if no identification was recorded, it stays
			// true.
			bool bUpdate = true;
			if (_devId != null)
			{
				if (e?.DeviceIdentification != null && _devId.Equals(e.DeviceIdentification)) {
					bUpdate = false;
				}
			}
			DevicePluggedOrUpdated(e, bUpdate);
		}


		/// <summary>
		/// Called to reset process data automatically after iolink device plugged in.
		/// </summary>
		/// <param name="sender">Device manager object.</param>
		/// <param name="e">Event arguments.</param>
		private void OnDevicePlugged(object sender, DeviceEventArgs e)
		{
			// A freshly plugged device is never treated as updated, so its PROCESSDATAID is never
			// cleared here.
			DevicePluggedOrUpdated(e, false);
		}

		private void DevicePluggedOrUpdated(DeviceEventArgs e, bool bUpdate) {
			if (e.DeviceIdentification == null)
				return;

			// Failures here are swallowed silently, unlike the project-change path, which reports
			// them.
			try {
				AdjustIOLinkConfig(e.ProjectHandle, e.ObjectGuid, bUpdate);
			}
			catch { }
		}

		private static void AdjustIOLinkConfig(int projectHandle, Guid objectGuid, bool bUpdate) {
			IMetaObject obj = APEnvironment.ObjectMgr.GetObjectToRead(projectHandle, objectGuid);
			// Objects that are not devices are left untouched.
			if (obj.Object is IDeviceObject deviceObj) {
				IConnector connector = null;
				// The break leaves only the inner loop, so a later type in this list overrides an
				// earlier match. Example: a device with both a 1.0.1 and an SIO connector ends up
				// with the SIO connector.
				foreach (int type in new int[] { Constants.CT_IOLINK_DEVICE_101, Constants.CT_IOLINK_DEVICE_11, Constants.CT_IOLINK_SIO }) {
					foreach (IConnector curCon in deviceObj.Connectors) {
						if (curCon.ModuleType == type) {
							connector = curCon;
							break;
						}
					}
				}
				// Only connectors that carry a PORTNUMBER host parameter are adjusted.
				if (connector != null && connector.HostParameterSet.Contains(Constants.PORTNUMBER)) {
					IoLinkTempEditor fakeConnEditorParent = new IoLinkTempEditor(projectHandle, objectGuid);
					// SIO connectors skip the page reload and only get the port number written.
					if (connector.ModuleType != Constants.CT_IOLINK_SIO) {
						Editor.IOLinkEditorPages pages = new Editor.IOLinkEditorPages(deviceObj, connector, null);
						pages.ConnectorEditorFrame = fakeConnEditorParent;
						pages.ConnectorId = connector.ConnectorId;
						if (bUpdate) {
							// Fetches the connector for modification through the temporary editor,
							// which caches the modifiable meta object for the later steps and
							// Save.
							IConnector con = pages.ConnectorEditorFrame.GetConnector(pages.ConnectorId, true);
							if (con != null) {
								IParameter p = con.HostParameterSet.GetParameter(Constants.PROCESSDATAID);
								if (p != null) {
									p.Value = string.Empty;
								}
							}
						}
						pages.Reload();
					}
					// Asking the same temporary editor again returns the connector from the meta
					// object it already holds for modification.
					IConnector newCon = fakeConnEditorParent.GetConnector(connector.ConnectorId, true);
					if (newCon != null) {
						IParameter p = newCon.HostParameterSet.GetParameter(Constants.PORTNUMBER);
						if (p != null) {
							IMetaObject hostObj = APEnvironment.ObjectMgr.GetObjectToRead(projectHandle, obj.ParentObjectGuid);
							if (hostObj != null && hostObj.Object is IDeviceObject && hostObj.Object is IOrderedSubObjects) {
								// The port number is stored as the text of whatever index the
								// parent reports for this child, and only when the parent is a
								// device that keeps its children ordered.
								p.Value = ((IOrderedSubObjects)hostObj.Object).GetChildIndex(obj.ObjectGuid).ToString();
							}
						}
					}
					// Writes the object back only if a modifiable copy was obtained; otherwise
					// nothing is stored.
					fakeConnEditorParent.Save();
				}
			}
		}
	}
	#endregion
}
