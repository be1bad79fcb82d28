/*
 * Builds and holds the per-connector state the IO-Link editor works on: the IODD tools parsed from
 * the device's repository files, the variable instances built from them, the editor frame and the
 * connector id. GetInstance is the entry point. It loads the IODD and its language files, builds
 * the variable list, constructs the environment and calls Load, which restores generic parameter
 * descriptions and stored raw values from the connector's host parameter set. ParameterError and
 * ServiceHandler are created on first access and cached. The service handler is addressed by
 * project handle, object GUID, slot-derived port and a module type and instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

using PELTELOR.ElreVia;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.DeviceEditorIOLink.Events;
using System.Linq;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{

    public partial class IOLinkEditorEnvironment
    {
        internal IODDTools IODDTools;
        internal VariableInstanceList VariableInstances;
		internal IConnectorEditorFrame ConnectorEditorFrame;
		internal int ConnectorId;
		/// <summary>
		/// Created on first access by ParameterError and reused after that.
		/// </summary>
		private ParameterErrorHandler parameterError;
		private IIOLinkServiceHandler serviceHandler;

		public ParameterErrorHandler ParameterError
		{
			get
			{
				if (parameterError == null)
					parameterError = new ParameterErrorHandler(this.IODDTools);
				return parameterError;
			}
		}

        public IIOLinkServiceHandler ServiceHandler
        {
			get 
			{
				if (serviceHandler == null)
				{
					// Fetched before the try block because its project handle and GUID are copied
					// onto whichever handler is created.
					IDeviceObject device = this.ConnectorEditorFrame.GetAssociatedDeviceObject(false);
					try
					{
						IConnector connector = this.ConnectorEditorFrame.GetConnector(ConnectorId, false);
						IDeviceObject host = (connector as IConnector3)?.GetHost();
                        // A non-null custom instance for the host device takes precedence and is
                        // used through the interface cast. The standard handler is the fallback.
                        object customServiceHandler = OnlineSettings.CreateCustomClassInstance(OnlineSettings.IOLINK_SERVICE, host);
                        if (customServiceHandler != null)
                        {
                            serviceHandler = customServiceHandler as IIOLinkServiceHandler;
                        }
                        else
                        {
                            serviceHandler = new IOLinkServiceHandler(ParameterError);
                        }
					}
					catch (OnlineSettingsException ex)
					{
						// An OnlineSettingsException reports the device named in the exception and
						// falls back to the standard handler, so a handler is still produced.
						APEnvironment.MessageService.Error("Created standard iolink service because of error in device description '" + ex.m_dev.DeviceInfo.Name + "':\n" + ex.Message, "SafetyParameterOnlineException");
						serviceHandler = new IOLinkServiceHandler(ParameterError);
					}

					serviceHandler.ProjectHandle = device.MetaObject.ProjectHandle;
					serviceHandler.ObjectGuid = device.MetaObject.ObjectGuid;
					SetServicehandler(serviceHandler);
				}

				return serviceHandler;
			}
		}

		private void SetServicehandler(IIOLinkServiceHandler serviceHandler)
		{
			// Port is the slot index from GetSlotNumber. A result of -1 becomes 255 under the
			// default unchecked cast.
			serviceHandler.Port = (byte)GetSlotNumber();
			uint pwModuleType;
			uint pdwModuleInstance;
			IConnector connector = ConnectorEditorFrame.GetConnector(ConnectorId, false);
			// Looks at the child connectors with module type 84 on the connector's parent.
			var connectors = APEnvironment.DeviceMgr.GetParent(connector).FindConnectors(84, ConnectorRole.Child);
			foreach (IConnector childConnector in connectors)
			{
				// The first child for which CheckChildConnectorUsed returns true supplies the
				// module type and instance, and the method returns there. Otherwise the
				// connector's own module address is used below.
				if (EventHistoryPageFactory.CheckChildConnectorUsed(childConnector))
				{
					(childConnector as IIoProvider).GetModuleAddress(out pwModuleType, out pdwModuleInstance);
					serviceHandler.ModuleType = pwModuleType;
					serviceHandler.ModuleInstance = pdwModuleInstance;
					return;
				}
			}

			// Event history connector does not exist, the module type of the connector is used
			(connector as IIoProvider).GetModuleAddress(out pwModuleType, out pdwModuleInstance);
			serviceHandler.ModuleType = pwModuleType;
			serviceHandler.ModuleInstance = pdwModuleInstance;
			return;
		}

        /// <summary>
        /// Returns null when the IODD could not be read or has no IODD content. Otherwise Load has
        /// already run when the environment is returned.
        /// </summary>
        public static IOLinkEditorEnvironment GetInstance(IConnectorEditorFrame connectorEditorFrame, int connectorId)
        {
            IODDTools iODDTools = CreateIODDFile(connectorEditorFrame, connectorId);
            if (iODDTools == null || iODDTools.IODD == null)
                return null;
            VariableInstanceList variableInstances = new VariableInstanceList(iODDTools);
            IOLinkEditorEnvironment environment = new IOLinkEditorEnvironment(iODDTools, variableInstances, connectorEditorFrame, connectorId);
            environment.Load();
            return environment;
        }

        /// <summary>
        /// Filled by Load only when the IODD describes a generic device.
        /// </summary>
        internal List<GenericParameter> GenericParameters = new List<GenericParameter>();

        public IOLinkEditorEnvironment(IODDTools ioddTools, VariableInstanceList variableInstances, IConnectorEditorFrame connectorEditorFrame, int connectorId)
        {
            IODDTools = ioddTools;
            this.VariableInstances = variableInstances;
			this.ConnectorEditorFrame = connectorEditorFrame;
            this.ConnectorId = connectorId;
        }

        public string GetParameterValue(Int64 parameterID)
        {
            // Reads through GetConnector with false and returns null when the id is not in the
            // host parameter set.
            IParameter parameter = ConnectorEditorFrame.GetConnector(ConnectorId, false).HostParameterSet.GetParameter(parameterID);
            if (parameter == null)
                return null;

            return parameter.Value;
        }

        public void SetParameterValue(Int64 parameterID, string value)
        {
            // Unlike the read path, this requests the connector with true. An unknown id is
            // ignored silently.
            IParameter parameter = ConnectorEditorFrame.GetConnector(ConnectorId, true).HostParameterSet.GetParameter(parameterID);
            if (parameter != null)
                parameter.Value = value;
        }

        public Image GetImageFromRepos(string identifier)
        {
            // A missing device, device info or file reference yields null here, and the error
            // message has already been posted.
            Stream stream = GetAuthFileStreamFromRepos(identifier);
            if (stream == null) return null;

            // The image keeps reading its stream while it lives, so it gets a copy in memory and
            // the file stream is closed.
            MemoryStream memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            Image image = System.Drawing.Image.FromStream(memoryStream);
            stream.Close();
            return image;
        }

        public Stream GetAuthFileStreamFromRepos(string identifier)
        {
            if (ConnectorEditorFrame == null) return null;

            // The caller owns the returned stream and must close it. Each failure posts an error
            // message and returns null instead of throwing.
            IDeviceObject device = ConnectorEditorFrame.GetAssociatedDeviceObject(false);
            if (device == null || device.DeviceInfo == null)
            {
                Messages.IOLinkMessage.PostMessage(Severity.Error, Resources.Strings.NoAccessToDeviceObject);
                return null;
            }

            IRepositoryFileReference fileReference = device.DeviceInfo.AdditionalFiles[identifier];
            if (fileReference == null)
            {
                Messages.IOLinkMessage.PostMessage(Severity.Error, Resources.Strings.FileFromReposIsMissing + identifier);
                return null;
            }
            return fileReference.OpenFileStream();
        }

        public int GetSlotNumber()
        {
            // The slot number is the position of this connector's device among its parent's
            // ordered children.
            IMetaObject deviceMeta = this.ConnectorEditorFrame.GetConnector(ConnectorId, false).GetDeviceObject().MetaObject;
            IMetaObject parentMeta = APEnvironment.ObjectMgr.GetObjectToRead(deviceMeta.ProjectHandle, deviceMeta.ParentObjectGuid);
            if (parentMeta != null && parentMeta.Object is IDeviceObject && parentMeta.Object is IOrderedSubObjects)
            {
                return (parentMeta.Object as IOrderedSubObjects).GetChildIndex(deviceMeta.ObjectGuid);
            }

            // -1 when the parent cannot be read, is not a device or does not keep its children
            // ordered.
            return -1;
        }

        /// <summary>
        /// Creates the IODD tools for the connector's module type and loads the main IODD from the
        /// "IODDFile" entry. It then adds every additional file whose key starts with
        /// "IODDLanguageFile". Each stream is closed in a finally block, and exceptions thrown
        /// while parsing reach the caller.
        /// </summary>
        private static IODDTools CreateIODDFile(IConnectorEditorFrame connectorEditorFrame, int connectorId)
        {
            Stream stream;

            IODDTools tools = new IODDTools(connectorEditorFrame.GetConnector(connectorId, false).ModuleType);

            IDeviceObject device = connectorEditorFrame.GetAssociatedDeviceObject(false);
            if (device==null || device.DeviceInfo == null)
            {
                Messages.IOLinkMessage.PostMessage(Severity.Error, Resources.Strings.NoAccessToDeviceObject);
                return null;
            }
            IRepositoryFileReference fileReference = device.DeviceInfo.AdditionalFiles["IODDFile"];
            if (fileReference == null)
            {
                Messages.IOLinkMessage.PostMessage(Severity.Error, Resources.Strings.CannotReadIODDFile);
                return null;
            }
            stream = fileReference.OpenFileStream();
            try
            {
                tools.LoadIODD(stream);
            }
            finally
            {
                stream.Close();
            }

            foreach (string fileRefKey in device.DeviceInfo.AdditionalFiles.FileRefKeys.Cast<string>().Where(fileRefKey => fileRefKey.StartsWith("IODDLanguageFile")))
            {
                fileReference = device.DeviceInfo.AdditionalFiles[fileRefKey];
                if (fileReference == null)
                {
                    Messages.IOLinkMessage.PostMessage(Severity.Error, Resources.Strings.CannotReadLanguageFile);
                    // A missing language file reference discards the already loaded IODD and
                    // returns null.
                    return null;
                }
                stream = fileReference.OpenFileStream();
                try
                {
                    tools.AddAdditionalLanguageFile(stream);
                }
                finally
                {
                    stream.Close();
                }
            }

            return tools;
        }

        public void Load()
        {
            try
            {
				IParameterSet parameterSet = ConnectorEditorFrame.GetConnector(ConnectorId, false).HostParameterSet;
				if (this.IODDTools.IsGenericDevice)
				{
					//Load generic Port Parameters not included in IODD
					foreach (IParameter param in parameterSet)
					{ 
						// Each such parameter describes one generic port parameter through its
						// sub-elements.
						if (param.VisibleName == "GenericParameterDescription")
						{
							// Text sub-elements are stored with one extra character at each end,
							// and Substring(1, Length-2) drops them. A 6-character stored value
							// yields its 4 inner characters.
							string varName = param.SubElements["VarName"].Value.Substring(1, param.SubElements["VarName"].Value.Length-2);
							ushort paramIndex = ushort.Parse(param.SubElements["Index"].Value);
							byte paramSubindex = byte.Parse(param.SubElements["Subindex"].Value);
							string accessRights = param.SubElements["AccessRights"].Value.Substring(1, param.SubElements["AccessRights"].Value.Length-2);
                            string dataType = param.SubElements["Datatype"].Value.Substring(1, param.SubElements["Datatype"].Value.Length - 2);
                            ushort bitLength = ushort.Parse(param.SubElements["BitLength"].Value);
							byte fixedLength = byte.Parse(param.SubElements["FixedLength"].Value);
							string encoding = param.SubElements["Encoding"].Value.Substring(1, param.SubElements["Encoding"].Value.Length - 2);
							GenericParameter gp = new GenericParameter(this.IODDTools, varName, paramIndex, paramSubindex, accessRights, dataType, bitLength, fixedLength, encoding);
							GenericParameters.Add(gp);
							// The generic parameter's variable instance joins the IODD instances,
							// so the raw-value restore below covers it as well.
							VariableInstances.Add(gp.variableInstance);
						}
					}
				}
				foreach (VariableInstance vi in VariableInstances)
                {
                    // The stored value sits at Index*256 + Subindex above VARIABLESTORAGE_MIN_ID.
                    // For example, index 64 with subindex 2 gives an offset of 16386.
                    long parmId = vi.Index * 256 + vi.Subindex + Constants.VARIABLESTORAGE_MIN_ID;
                    IParameter param = parameterSet.GetParameter(parmId);
                    if (param != null)
                    {
                        // Values look like a bracketed, comma-separated byte list. Empty entries
                        // are dropped, so "[]" gives an empty array, and an entry above 255 or a
                        // non-number makes Byte.Parse throw.
                        string[] rawValues = param.Value.Split(new string[] {"[", ",", "]"}, StringSplitOptions.RemoveEmptyEntries);
                        byte[] data = new byte[rawValues.Length];
                        for (int i = 0; i < rawValues.Length; i++)
                            data[i] = Byte.Parse(rawValues[i]);
                        vi.SetConfigRawValue(data);
                    }
                }
            }
            catch
            {
                // Any exception while loading posts one load error and stops. Generic parameters
                // and raw values applied before the failure stay in place.
                Messages.IOLinkMessage.PostMessage(Severity.Error, Resources.Strings.DeviceLoadError);
            }

            bool valueHasChanged = VariableInstances.VariableValueHasChanged;
        }
    }
}
