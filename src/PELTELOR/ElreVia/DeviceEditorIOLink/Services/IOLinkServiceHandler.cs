/*
 * Sends a queue of IO-Link services for one module port to a PLC and hands each answer to the
 * service's callback. Work fills the queue and can wrap the services in a parameter block opened
 * and closed by system commands. It then starts progress and sends the head of the queue.
 * ExecuteServiceCallback parses the reply, and CheckResult retries, aborts or dequeues before
 * calling Work again, so the queue drains one asynchronous request at a time. In a block, results
 * are held back until the closing command succeeds, and an empty queue releases the connection.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.DeviceEditorIOLink.Messages;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
	using System.Windows.Forms;

	public class IOLinkServiceHandler : IIOLinkServiceHandler
	{
		/// <summary>
		/// Service group passed to CreateService for every request; the service code within the
		/// group comes from IIOLinkService.Service.
		/// </summary>
		public const int IOLinkServiceGroup = 22;

		/// <summary>
		/// Goes from NoBlock to StartUpload or StartDownload when Work queues a block, to Running
		/// once the opening command is written, and back to NoBlock when the closing command
		/// answers or the opening one fails.
		/// </summary>
		private BlockParameterState blockMode;
		private class BlockResult
		{
			public IIOLinkServiceCallback callback;
			public byte res;
			public byte[] values;
			public BlockResult(IIOLinkServiceCallback callback, byte res, byte[] values) 
			{
				this.callback = callback;
				this.res = res;
				this.values = values;
			}
		}
		/// <summary>
		/// Answers collected while a block is Running; EndBlockCallback replays them in order on
		/// success and drops them otherwise.
		/// </summary>
		private readonly List<BlockResult> blockResults = new List<BlockResult>();

		private bool _dataStorage;
		private IOnlineDevice device;
        private readonly object _ConnectObject = new object();
        private bool _bSharedConnect;

		private readonly Queue<IIOLinkService> services = new Queue<IIOLinkService>();

		private readonly ParameterErrorHandler parameterError;

		private IProgressCallback progress;
		private int progressCount;
		private int progressTotal;
		
		/// <summary>
		/// Counts consecutive Busy or InvalidRequest answers for the current head; each one waits
		/// 100 ms, so 200 retries add about 20 seconds of sleeping.
		/// </summary>
		private int retries;
		const int MAX_RETRIES = 200;

		public IOLinkServiceHandler(ParameterErrorHandler parameterError)
		{
			this.parameterError = parameterError;
		}
        
        public bool Done
		{
			get { return services.Count == 0; }
		}

		public uint ModuleType { get; set; }
		public uint ModuleInstance { get; set; }
		public byte Port { get; set; }
		public Guid ObjectGuid { get; set; }
		public int ProjectHandle { get; set; }

		/// <summary>
		/// Finds the PLC that owns the object and connects its online device, shared when the
		/// device supports it, so Work later releases it the same way. On failure an error is
		/// posted and the queue cleared, so the following Work call only finishes.
		/// </summary>
		private void Connect()
		{
			IDeviceManager10 mgr = APEnvironment.DeviceMgr as IDeviceManager10;
			IMetaObjectStub plcDevice = mgr?.GetPlcDevice(
				ProjectHandle, ObjectGuid);
			if (plcDevice == null)
			{
				IOLinkMessage.PostMessage(Severity.Error, Strings.CannotOpenConnector);
				services.Clear();
				return;
			}
			
            this.device = APEnvironment.OnlineMgr.GetOnlineDevice(plcDevice.ObjectGuid);
			try
			{			    
			    if (this.device is IOnlineDevice3 onlineDevice3)
			    {				
					onlineDevice3.SharedConnect(_ConnectObject);
			        _bSharedConnect = true;
			    }

				if (!this.device.IsConnected)
				{
                    this.device.Connect();
                }
			}
			catch (Exception e)
			{
				IOLinkMessage.PostMessage(
					Severity.Error,
					Strings.ConnectionError + e.Message);
				services.Clear();
				return;
			}
		}
		
		public void Work(IList<IIOLinkService> servicelist, bool blockParameter, bool dataStorage = false)
		{
			if (servicelist.Count == 0)
			{
				return;
			}

			this._dataStorage = dataStorage;
			// Each run starts outside a block, even when an earlier block run was cut short.
			blockMode = BlockParameterState.NoBlock;
			blockResults.Clear();
            
			// A single service is never wrapped in a block. The opening command goes to index 2,
			// subindex 0, and its mode follows the first service only: reads open with
			// ParamUploadStart, writes with ParamDownloadStart.
			if (blockParameter && servicelist.Count > 1)
			{
				switch (servicelist[0].Service)
				{
					case IOLinkServices.ReadCommand:
						services.Enqueue(new WriteParameterService((int)ImportantIndexes.SystemCommand, 0, null, StartBlockCallback, new byte[] { (byte)SystemCommands.ParamUploadStart }));
						blockMode = BlockParameterState.StartUpload;
						break;
					case IOLinkServices.WriteCommand:
                        services.Enqueue(new WriteParameterService((int)ImportantIndexes.SystemCommand, 0, null, StartBlockCallback, new byte[] { (byte)SystemCommands.ParamDownloadStart}));
                        blockMode = BlockParameterState.StartDownload;
                        break;
					// With blockParameter set, a first service that is neither a read nor a write
					// makes the whole call return without queuing anything.
					default:
						return;
				}
			}

			foreach (var service in servicelist)
			{
				services.Enqueue(service);
			}
            
            // Without a block, storage is requested by one trailing ParamDownloadStore; inside a
            // block, StartBlockCallback queues the storage commands instead.
            if (this._dataStorage && blockMode == BlockParameterState.NoBlock)
			{
				services.Enqueue(new WriteParameterService((int)ImportantIndexes.SystemCommand, 0, null, ParamStoreCallback, new byte[] { (byte)SystemCommands.ParamDownloadStore }));
			}

            retries = 0;
			StartProgress();
            Work();
		}

		/// <summary>
		/// The queue is not cleared here, so services still pending are sent before this one.
		/// </summary>
		public void Work(IIOLinkService service)
		{
			services.Enqueue(service);
			retries = 0;
			StartProgress();
            Work();
		}

		/// <summary>
		/// After each answer, ExecuteServiceCallback and CheckResult call back into this method
		/// unless the connection was lost, which keeps the loop running until the queue is empty.
		/// The head is only peeked, so a retry resends the same service.
		/// </summary>
		private void Work()
		{
			if (device == null || !device.IsConnected)
			{
			    Connect();
			}

			if (services.Count == 0)
			{
				EndProgress();

			    if (_bSharedConnect)
			    {
			        if (device is IOnlineDevice3 onlineDevice3)
			        {
						onlineDevice3.SharedDisconnect(_ConnectObject);
					}
			    }
			    else
			    {
					device?.Disconnect();
				}
				return;
			}
			
            var service = services.Peek();
            var request = device.CreateService(IOLinkServiceGroup, (int)service.Service);

			// Each request starts with data tag 0 holding module type and instance as 32-bit
			// values, the port and one reserved zero byte; the service's own payload follows,
			// padded to alignment.
			var dn = request.AddDataTag(0, ContentAlignment.Align40);
			dn.Write(ModuleType);
			dn.Write(ModuleInstance);
			dn.Write(Port);
			dn.Write((byte) 0); // reserved

			GetService(service, dn);
			dn.AlignWithFillByte(0);
			device.BeginExecuteService(request, ExecuteServiceCallback, service);
		}

		public void GetService(IIOLinkService service, IDataNodeWriter dn)
		{
			if (service.Service == IOLinkServices.Result)
			{
                return;
			}
			service.GetService(dn);
		}

		private void ExecuteServiceCallback(IAsyncResult result)
		{
			if (!device.IsConnected)
			{
				services.Clear();
				EndProgress();
				return;
			}

			var reader = device.EndExecuteService(result);

			var service = (IIOLinkService)result.AsyncState;
			
			byte res = 0;
			byte[] values = null;

			try
			{
				foreach (var node in reader)
				{
					if (node.IsDataTag)
					{
						// Tag 0 of the reply holds a result byte, a length byte and that many
						// value bytes; with length 0, values stays null.
						if (node.TagId == 0)
						{
							res = node.ReadByte();
							byte len = node.ReadByte();
							if (len > 0)
							{
								values = node.ReadBytes(len);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// A reply that cannot be parsed ends the whole run; the following Work call finds
				// the queue empty and releases the connection.
				services.Clear();
				EndProgress();
				IOLinkMessage.PostMessage(Severity.Error, e.Message);
				Work();
				return;
			}
			CheckResult(service, res, values);
		}

		private void CheckResult(IIOLinkService service, byte res, byte[] values)
		{
			// Busy and InvalidRequest keep the head queued for another try, NotActive and
			// PLCNotRunning abort the run, and every other code counts as an answer and is passed
			// on.
			switch ((ServiceResult) res)
			{
				case ServiceResult.InvalidRequest:
				case ServiceResult.Busy:
					retries++;
					// The run gives up on the 201st consecutive retry answer and posts the message
					// that matches the last code.
					if (retries > MAX_RETRIES)
					{
						services.Clear();
                        EndProgress();
						if (((ServiceResult) res) == ServiceResult.Busy)
						{
							IOLinkMessage.PostMessage(Severity.Error, string.Format(Strings.ParameterProgressTooManyRetries, MAX_RETRIES));
						}
						if (((ServiceResult)res) == ServiceResult.InvalidRequest)
						{
							IOLinkMessage.PostMessage(Severity.Error, Strings.ParameterInvalidRequest);
						}
						break;
					}
					BusyProgress();
					Thread.Sleep(100);
					break;

				case ServiceResult.NotActive:
					services.Clear();
					EndProgress();
					IOLinkMessage.PostMessage(Severity.Error, Strings.ParameterProgressNotActive);
					break;

                case ServiceResult.PLCNotRunning:
                    services.Clear();
                    EndProgress();
                    IOLinkMessage.PostMessage(Severity.Error, Strings.ParameterPLCNotRunning);
                    break;
                
				default:
					retries = 0;
					services.Dequeue();
					UpdateProgress();
					// Inside a running block, every answer but the last is buffered. The last one
					// answers the closing command, and its EndBlockCallback runs at once and
					// replays the buffer.
					if (blockMode == BlockParameterState.Running && services.Count > 0)
					{
						blockResults.Add(new BlockResult(service.Callback, res, values));
					}
					else
					{
						service.Callback.Invoke(res, values);
					}
					break;
			}
			
            
			Work();
		}

		/// <summary>
		/// On success, the closing command or commands are queued behind the services already
		/// waiting and the block switches to Running. On a write error the whole queue is dropped,
		/// so none of the services is sent.
		/// </summary>
		private void StartBlockCallback(ParameterServiceResult result, object sender, byte[] values)
		{
			switch (result)
			{
				case ParameterServiceResult.WriteOk:
					// A write block with storage sends ParamDownloadEnd and then closes with
					// ParamDownloadStore. Otherwise a write block closes with ParamDownloadEnd and a
					// read block with ParamUploadEnd.
					if (blockMode == BlockParameterState.StartDownload && this._dataStorage)
					{
						services.Enqueue(new WriteParameterService((int)ImportantIndexes.SystemCommand, 0, null, ParamStoreCallback, new byte[] { (byte)SystemCommands.ParamDownloadEnd }));
						services.Enqueue(new WriteParameterService((int)ImportantIndexes.SystemCommand, 0, null, EndBlockCallback, new byte[] { (byte)SystemCommands.ParamDownloadStore }));
                    }
                    else
                    {
                        services.Enqueue(new WriteParameterService((int)ImportantIndexes.SystemCommand, 0, null, EndBlockCallback, new byte[] { (byte)(blockMode==BlockParameterState.StartDownload ? SystemCommands.ParamDownloadEnd : SystemCommands.ParamUploadEnd) }));
                    }
                    blockMode = BlockParameterState.Running;
					break;

				case ParameterServiceResult.WriteError:
					services.Clear();
					blockMode = BlockParameterState.NoBlock;
					IOLinkMessage.PostMessage(Severity.Error, Strings.BlockModeStartError);
					if (parameterError != null)
					{
						parameterError.DisplayError(null, values);
					}
					break;
			}
		}

		/// <summary>
		/// Storage command answers arriving here are ignored, so their failure posts no message.
		/// </summary>
		private void ParamStoreCallback(ParameterServiceResult result, object sender, byte[] values)
		{
			// nothing to do here...
        }

		/// <summary>
		/// Any answer to the closing command leaves block mode and empties the buffer; only WriteOk
		/// delivers the buffered results, so after a WriteError the services' callbacks never run.
		/// </summary>
		private void EndBlockCallback(ParameterServiceResult result, object sender, byte[] values)
		{
			blockMode = BlockParameterState.NoBlock;
			switch (result)
			{
				case ParameterServiceResult.WriteOk:
					foreach (var blockResult in blockResults)
					{
						blockResult.callback.Invoke(blockResult.res, blockResult.values);
					}
					break;
				case ParameterServiceResult.WriteError:
					IOLinkMessage.PostMessage(Severity.Error, Strings.BlockModeFinishError);
					if (parameterError != null)
					{
						parameterError.DisplayError(null, values);
					}
					break;
			}
			blockResults.Clear();
		}

		/// <summary>
		/// progressTotal is the queue length at this moment; the wait cursor set here is reset by
		/// EndProgress.
		/// </summary>
		private void StartProgress()
		{
			progress = APEnvironment.Engine.StartLengthyOperation();
			progress.Abortable = false;
			progressCount = 0;
			progressTotal = services.Count;
			progress.NextTask(Strings.ParameterProgress, progressTotal, "");
			IOLinkMessage.Clear();
            APEnvironment.FrameForm.Cursor = Cursors.WaitCursor;
        }

		private void BusyProgress()
		{
			if (progress != null)
			{
				progress.TaskProgress( 
					string.Format(Strings.ParameterProgressBusy,retries, MAX_RETRIES), progressCount);
			}
		}

		private void UpdateProgress()
		{
			if (progress != null)
			{
				// The count is raised before formatting, so with five services the third answer
				// shows "3/5".
				progress.TaskProgress(string.Format("{0}/{1}", ++progressCount, progressTotal), progressCount);
			}
		}

		/// <summary>
		/// The null check lets the several abort paths call this more than once without finishing
		/// progress twice.
		/// </summary>
		private void EndProgress()
		{
			if (progress != null)
			{
				APEnvironment.FrameForm.Cursor = Cursors.Default;
				progress.Finish();
				progress = null;
			}
		}
	}
}
