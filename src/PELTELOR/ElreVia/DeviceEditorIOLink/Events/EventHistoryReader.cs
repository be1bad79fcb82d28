using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
	/// <summary>
	/// Reads the logger entries of the PLC that the connector's device belongs to.
	/// </summary>
	internal class EventHistoryReader
	{
		private IOnlineDevice device;
		// The time stamp of the newest entry handed on: the page adds what it gets to what it shows.
		private DateTime newest = DateTime.MinValue;

		/// <summary>
		/// Connects to the PLC on first use and hands its logger entries that are newer than those
		/// handed on before to the callback.
		/// </summary>
		public void BeginReadAsync(EventHistoryReadCallback callback, IConnectorEditorFrame frame, int connectorId)
		{
			List<ILoggerEntries> entries;
			try
			{
				if (device == null)
				{
					IMetaObject meta = frame.GetConnector(connectorId, false).GetDeviceObject().MetaObject;
					IMetaObjectStub plc = (APEnvironment.DeviceMgr as IDeviceManager10)?.GetPlcDevice(meta.ProjectHandle, meta.ObjectGuid);
					IOnlineDevice online = plc == null ? null : APEnvironment.OnlineMgr.GetOnlineDevice(plc.ObjectGuid);
					if (online is IOnlineDevice3 shared)
						shared.SharedConnect(this);
					else if (online != null && !online.IsConnected)
						online.Connect();
					device = online;
				}
				if (device == null || !device.IsConnected)
				{
					callback(EventHistoryReadResult.NotAbleToConnect, null);
					return;
				}
				entries = device.ReadLogger().FindAll(e => e.TimeStamp > newest);
				entries.ForEach(e => newest = e.TimeStamp > newest ? e.TimeStamp : newest);
			}
			catch (Exception)
			{
				callback(EventHistoryReadResult.Error, null);
				return;
			}
			callback(EventHistoryReadResult.Ok, entries);
		}

		/// <summary>
		/// Gives the shared connection back.
		/// </summary>
		public void EndReadAsync()
		{
			(device as IOnlineDevice3)?.SharedDisconnect(this);
			device = null;
		}
	}
}
