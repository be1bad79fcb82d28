/*
 * Chooses which process data of the device description is active and keeps two things in step with
 * it: the process-data input and output variables in the variable-instance list, and the
 * connector's host IO parameters together with the stored process-data id and bit lengths.
 * UpdateProcessData drives the work; it calls changeIOVariables when the pick or first-run state
 * changes, and changeIOParameter when the stored id differs. changeIOParameter first clears the
 * old IO parameters, then adds two parameters per converted element, numbered consecutively from
 * PROCESSDATA_MIN_ID. removeAllIOParameter resets that counter, so ids restart with each rebuild.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Utilities;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	public class ProcessDataManager
	{

		/// <summary>
		/// Forces the variables to be rebuilt on the first UpdateProcessData call, even when the
		/// pick already equals actualProcessData.
		/// </summary>
		private bool ioVariablesInitialized;
		private readonly IODDTools ioddTools;
		private readonly VariableInstanceList variableInstances;
		private readonly IConnectorEditorFrame connectorEditorFrame;
		private readonly int connectorId;
		private readonly IOLinkEditorEnvironment environment;
		internal ProcessDataT actualProcessData;
		/// <summary>
		/// Id for the next IO parameter; each element takes two consecutive ids, the data parameter
		/// and then its description parameter.
		/// </summary>
		private long nextParameterId = Constants.PROCESSDATA_MIN_ID;
		
		public ProcessDataManager(IOLinkEditorEnvironment environment)
		{
			this.environment = environment;
			this.ioddTools = environment.IODDTools;
			this.variableInstances = environment.VariableInstances;
			this.connectorEditorFrame = environment.ConnectorEditorFrame;
			this.connectorId = environment.ConnectorId;
		}

		/// <summary>
		/// Picks the device's process data: the one whose condition value equals the configured
		/// value of the condition variable, else the first one. The process-data variables follow
		/// the pick. The connector's IO parameters, the process-data id and the lengths (in bits)
		/// are rewritten only when the pick differs from the stored process-data id, so IO
		/// parameters set up in the process-data editor stay; clearing the id forces a rebuild. A
		/// description without process data leaves the connector as it is.
		/// </summary>
		public void UpdateProcessData()
		{
			ProcessDataT processData = null;
			VariableInstance conditionVariable = this.variableInstances.PDConditionVariable;
			if (conditionVariable != null)
			{
				decimal conditionValue = Convert.ToDecimal(ValueEncoder.decodeObject(conditionVariable));
				// Only values from 0 to 255 fit the byte key; any other value falls back to the
				// first process data below.
				if (conditionValue >= 0 && conditionValue <= 255)
					processData = this.ioddTools.GetProcessData((byte)conditionValue);
			}
			List<ProcessDataT> processDataList = this.ioddTools.IODD.ProfileBody.DeviceFunction.ProcessDataCollection.ProcessData;
			if (processData == null && processDataList.Count > 0)
				processData = processDataList[0];
			if (processData == null)
			{
				// an empty one, so that the variable nodes find neither input nor output
				if (this.actualProcessData == null)
					this.actualProcessData = new ProcessDataT();
				return;
			}

			// This is a reference comparison, so only a different ProcessDataT object, or the
			// first call, rebuilds the variables.
			if (processData != this.actualProcessData || !this.ioVariablesInitialized)
			{
				this.actualProcessData = processData;
				changeIOVariables(processData);
				this.ioVariablesInitialized = true;
			}

			// stored as a STRING literal
			string processDataId = "'" + processData.Id + "'";
			// The stored value is compared in its quoted form, so process data with id PD1 matches
			// only the stored text 'PD1'.
			if (this.environment.GetParameterValue(Constants.PROCESSDATAID) != processDataId)
			{
				changeIOParameter(processData);
				this.environment.SetParameterValue(Constants.PROCESSDATAID, processDataId);
				// Lengths are written in bits, and a direction that is absent writes 0.
				this.environment.SetParameterValue(Constants.PROCESSDATAINLENGTH, (processData.ProcessDataIn != null ? processData.ProcessDataIn.BitLength : 0).ToString());
				this.environment.SetParameterValue(Constants.PROCESSDATAOUTLENGTH, (processData.ProcessDataOut != null ? processData.ProcessDataOut.BitLength : 0).ToString());
			}
		}

		private void changeIOParameter(ProcessDataT processData)
		{
			IConnector connector = this.connectorEditorFrame.GetConnector(this.connectorId, true);
			IParameterSet hostParameterSet = connector.HostParameterSet;
			// The old IO parameters are removed before the attribute check, so when NOIODOWNLOAD
			// is TRUE the connector ends up with no IO parameters at all.
			removeAllIOParameter(hostParameterSet);
			if (connector.GetDeviceObject().Attributes[Constants.ATTRIBUTE_NOIODOWNLOAD] != "TRUE")
			{
				ProcessDataConverter inputConverter = new ProcessDataConverter(ioddTools, processData.ProcessDataIn);
				addIOParameterList(connector, inputConverter, ChannelType.Input, (processData.ProcessDataIn != null) ? processData.ProcessDataIn.BitLength : (ushort)0);
				ProcessDataConverter outputConverter = new ProcessDataConverter(ioddTools, processData.ProcessDataOut);
				addIOParameterList(connector, outputConverter, ChannelType.Output, (processData.ProcessDataOut != null) ? processData.ProcessDataOut.BitLength : (ushort)0);
			}
		}

		private void changeIOVariables(ProcessDataT processData)
		{
			// Instance 0 of the previous input and output variables is dropped first, so nothing
			// from an earlier pick remains when the new pick lacks a direction.
			this.variableInstances.Remove(this.variableInstances.GetInstance(this.ioddTools.ID_V_ProcessDataInput, 0));
			this.variableInstances.Remove(this.variableInstances.GetInstance(this.ioddTools.ID_V_ProcessDataOutput, 0));
			VariableT inputVariable = this.ioddTools.DereferenceVariable(this.ioddTools.ID_V_ProcessDataInput);
			// A variable is added only if the description defines it and the chosen process data
			// has that direction; it takes that direction's data type item.
			if (inputVariable != null && processData.ProcessDataIn != null)
			{
				inputVariable.Item = processData.ProcessDataIn.Item;
				this.variableInstances.Add(inputVariable);
			}
			VariableT outputVariable = this.ioddTools.DereferenceVariable(this.ioddTools.ID_V_ProcessDataOutput);
			if (outputVariable != null && processData.ProcessDataOut != null)
			{
				outputVariable.Item = processData.ProcessDataOut.Item;
				this.variableInstances.Add(outputVariable);
			}
		}

		private void addIOParameterList(IConnector connector, ProcessDataConverter processDataConverter, ChannelType channel, ushort usTotalLength)
		{
			IParameterSet2 p = (IParameterSet2)connector.HostParameterSet;
			IStringTable stringTable = p.StringTable;
			IParameterSection paramSection = null;
			// A named section is created only when the converter reports one; otherwise the
			// parameters are added with a null section.
			if (processDataConverter.ParameterSection != null)
			{
				IStringRef descr = stringTable.CreateStringRef("", "", "");
				IStringRef name = stringTable.CreateStringRef("localStrings", processDataConverter.ParameterSection, this.ioddTools.GetTextPrimaryLang(processDataConverter.ParameterSection));
				paramSection = p.AddParameterSection(name, descr, 0);
			}
			foreach (RichSimpleDatatype rsdt in processDataConverter.ParameterList)
			{
				this.addIOParameter(p, rsdt, channel, paramSection, usTotalLength);
			}
		}

		public void addIOParameter(IParameterSet2 hostParameterSet, RichSimpleDatatype rsdt, ChannelType channel, IParameterSection paramSection, ushort usTotalLength)
		{
			IStringTable stringTable = hostParameterSet.StringTable;
			IStringRef name;
			// A text id is resolved to its primary-language text; without one, the plain name is
			// stored under the key NONE.
			if (rsdt.nameID != "")
			{
				name = stringTable.CreateStringRef("localStrings", rsdt.nameID, this.ioddTools.GetTextPrimaryLang(rsdt.nameID));
			}
			else
			{
				name = stringTable.CreateStringRef("localStrings", "NONE", rsdt.name);
			}
			IStringRef descr = stringTable.CreateStringRef("localStrings", "NONE", rsdt.description);
			// The visible data parameter uses the current id and its hidden description parameter
			// the next one, which removeAllIOParameter relies on when it deletes Id + 1.
			hostParameterSet.AddParameter(this.nextParameterId++, name, descr, AccessRight.ReadWrite, AccessRight.ReadWrite, channel, rsdt.type, paramSection);
			IParameter parameter = ((IParameterSet)hostParameterSet).AddParameter(this.nextParameterId++, "ProcessDataDescription", AccessRight.NA, AccessRight.NA, ChannelType.None, "localTypes:ProcessDataDescription");
			parameter.SubElements["bitOffset"].Value = rsdt.bitOffset.ToString();
			parameter.SubElements["bitLength"].Value = rsdt.bitLength.ToString();
			parameter.SubElements["userType"].Value = rsdt.userType.ToString();
			// channelType and totalLength are filled only if the description type has those
			// sub-elements; Input writes 1 and any other channel writes 2.
			if (parameter.SubElements.Contains("channelType"))
			{
				parameter.SubElements["channelType"].Value = ((channel == ChannelType.Input) ? "1" : "2");
			}
			if (parameter.SubElements.Contains("totalLength"))
			{
				parameter.SubElements["totalLength"].Value = usTotalLength.ToString();
			}
		}

		public void removeAllIOParameter(IParameterSet hostParameterSet)
		{
			// Numbering restarts here, so the parameters added after removal begin again at
			// PROCESSDATA_MIN_ID.
			this.nextParameterId = Constants.PROCESSDATA_MIN_ID;
			// The matching parameters are collected first, so the set is not changed while it is
			// being enumerated.
			List<IParameter> list = new List<IParameter>();
			foreach (IParameter parameter in hostParameterSet)
			{
				if (parameter.ChannelType == ChannelType.Input || parameter.ChannelType == ChannelType.Output)
				{
					list.Add(parameter);
				}
			}
			foreach (IParameter ioParameter in list)
			{
				hostParameterSet.RemoveParameter(ioParameter.Id);
				// Id + 1 is the paired description parameter; its channel is None, so the loop
				// above does not collect it.
				hostParameterSet.RemoveParameter(ioParameter.Id + 1L);
			}
		}

	}
}
