using System.Collections.Generic;
using System.Linq;

using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    public partial class IOLinkEditorEnvironment
    {
        /// <summary>
        /// Writes back what Load reads: the raw value of every variable that has been set, as
        /// "[b0,b1,...]" under Index*256 + Subindex + VARIABLESTORAGE_MIN_ID, and the generic
        /// parameters as "GenericParameterDescription" parameters from GENERICPARAM_MIN_ID on.
        /// Stored entries that are no longer wanted are removed. The connector is fetched for
        /// modification only when the stored entries differ; committing is left to the frame.
        /// </summary>
        public void Save()
        {
            try
            {
                Dictionary<long, VariableInstance> variables = new Dictionary<long, VariableInstance>();
                foreach (VariableInstance vi in VariableInstances)
                {
                    // reading the raw value first takes over the flags of array and record elements
                    vi.GetRawValue();
                    if (vi.Initialized)
                        variables[vi.Index * 256 + vi.Subindex + Constants.VARIABLESTORAGE_MIN_ID] = vi;
                }
                List<Dictionary<string, string>> generics = GenericParameters.ConvertAll(describe);

                if (isStored(ConnectorEditorFrame.GetConnector(ConnectorId, false).HostParameterSet, variables, generics))
                    return;

                IParameterSet parameterSet = ConnectorEditorFrame.GetConnector(ConnectorId, true).HostParameterSet;
                List<long> oldIds = new List<long>();
                foreach (IParameter param in parameterSet)
                {
                    if (isVariableStorage(param.Id) || isGenericParameter(param.Id))
                        oldIds.Add(param.Id);
                }
                foreach (long id in oldIds)
                    parameterSet.RemoveParameter(id);

                foreach (KeyValuePair<long, VariableInstance> entry in variables)
                {
                    byte[] rawValue = entry.Value.GetRawValue();
                    IParameter param = parameterSet.AddParameter(entry.Key, entry.Value.Id, AccessRight.NA, AccessRight.NA, ChannelType.None, "localTypes:ByteArray_" + rawValue.Length);
                    param.Value = rawValueString(rawValue);
                }
                for (int i = 0; i < generics.Count; i++)
                {
                    IParameter param = parameterSet.AddParameter(Constants.GENERICPARAM_MIN_ID + i, "GenericParameterDescription", AccessRight.NA, AccessRight.NA, ChannelType.None, "localTypes:GenericParameterDescription");
                    foreach (KeyValuePair<string, string> subElement in generics[i])
                        param.SubElements[subElement.Key].Value = subElement.Value;
                }
            }
            catch
            {
                Messages.IOLinkMessage.PostMessage(Severity.Error, Resources.Strings.DeviceSaveError);
            }
        }

        /// <summary>
        /// True when the parameter set holds exactly the wanted raw values and generic parameters.
        /// </summary>
        private static bool isStored(IParameterSet parameterSet, Dictionary<long, VariableInstance> variables, List<Dictionary<string, string>> generics)
        {
            int count = 0;
            foreach (IParameter param in parameterSet)
            {
                if (isVariableStorage(param.Id))
                {
                    VariableInstance vi;
                    if (!variables.TryGetValue(param.Id, out vi) || param.Value != rawValueString(vi.GetRawValue()))
                        return false;
                    count++;
                }
                if (isGenericParameter(param.Id))
                {
                    long i = param.Id - Constants.GENERICPARAM_MIN_ID;
                    if (i >= generics.Count || generics[(int)i].Any(subElement => param.SubElements[subElement.Key].Value != subElement.Value))
                        return false;
                    count++;
                }
            }
            return count == variables.Count + generics.Count;
        }

        private static bool isVariableStorage(long id)
        {
            return id >= Constants.VARIABLESTORAGE_MIN_ID && id <= Constants.VARIABLESTORAGE_MAX_ID;
        }

        private static bool isGenericParameter(long id)
        {
            return id >= Constants.GENERICPARAM_MIN_ID && id <= Constants.GENERICPARAM_MAX_ID;
        }

        /// <summary>
        /// The form Load parses: {1, 2, 255} gives "[1,2,255]".
        /// </summary>
        private static string rawValueString(byte[] rawValue)
        {
            return "[" + string.Join(",", rawValue) + "]";
        }

        /// <summary>
        /// The sub-element values Load reads back; strings are literals in single quotes.
        /// </summary>
        private static Dictionary<string, string> describe(GenericParameter gp)
        {
            return new Dictionary<string, string>
            {
                { "VarName", "'" + gp.VarName + "'" },
                { "Index", gp.Index.ToString() },
                { "Subindex", gp.Subindex.ToString() },
                { "AccessRights", "'" + gp.AccessRights + "'" },
                { "Datatype", "'" + gp.Datatype + "'" },
                { "BitLength", gp.BitLength.ToString() },
                { "FixedLength", gp.FixedLength.ToString() },
                { "Encoding", "'" + gp.Encoding + "'" },
            };
        }
    }
}
