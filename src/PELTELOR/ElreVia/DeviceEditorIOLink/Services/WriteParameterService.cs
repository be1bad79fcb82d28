using System;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
	using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;

	/// <summary>
	/// Represents a write service.
	/// </summary>
	internal class WriteParameterService : ParameterService
	{
		/// <summary>
		/// Creates a list of write services from a list of nodes.
		/// </summary>
		/// <param name="nodes">The nodes</param>
		/// <param name="variableInstances">All variable instances of the IODD</param>
		/// <param name="callback">The callback</param>
		/// <returns>The list of services</returns>
		public static System.Collections.Generic.List<IIOLinkService> FromNodeList(System.Collections.Generic.List<VariableNode> nodes, VariableInstanceList variableInstances, ParameterServiceCallback callback)
		{
			System.Collections.Generic.List<VariableInstance> variables = new System.Collections.Generic.List<VariableInstance>();
			System.Collections.Generic.List<IIOLinkService> services = new System.Collections.Generic.List<IIOLinkService>();
			foreach (VariableNode node in nodes)
			{
				// Read-only nodes are skipped. Nodes whose variable reference has a button are
				// also left out of this list.
				if(node.VisibleAccessRights != PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic.AccessRightsT.ro && node.variableRef.Button == null)
				{
					VariableInstance variableInstance = node.variableInstance;
					// The same merge rule as for reads applies. A whole-variable write (subindex
					// 0) replaces any queued writes on that index, so one request carries the full
					// value.
					if (variableInstance.Subindex == 0)
					{
						variables.RemoveAll(v => v.Index == variableInstance.Index);
						variables.Add(variableInstance);
					}
					else if (variableInstance.SubindexAccessSupported)
					{
						// A subindex write is dropped when the whole variable is already queued,
						// since that write already holds this subindex.
						if (!variables.Exists(v => (v.Index == variableInstance.Index) && (v.Subindex == 0)))
						{
							variables.Remove(variableInstance);
							variables.Add(variableInstance);
						}
					}
					else
					{
						// find parent instance
						VariableInstance parentVar = variableInstances.GetInstance(variableInstance.Id, 0);
						// Without subindex access the parent is written as a whole. Its payload
						// comes from the parent instance, not from the child node.
						variables.RemoveAll(v => v.Index == parentVar.Index);
						variables.Add(parentVar);
					}
				}
			}
			foreach (VariableInstance variable in variables)
			{
				// The payload is fetched from GetRawValue when the service is built here, not when
				// it is sent.
				services.Add(new WriteParameterService(variable, callback));
			}
			return services;
		}

		/// <summary>
		/// Creates a new instance of <see cref="WriteParameterService"/>.
		/// </summary>
		/// <param name="variable">Variable</param>
		/// <param name="callback">Callback</param>
		public WriteParameterService(VariableInstance variable, ParameterServiceCallback callback)
			: this(variable.Index, variable.Subindex, variable, callback, variable.GetRawValue())
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="WriteParameterService"/>.
		/// </summary>
		/// <param name="index">Index</param>
		/// <param name="subindex">Subindex</param>
		/// <param name="sender">Sender</param>
		/// <param name="callback">Callback</param>
		/// <param name="values">Data</param>
		public WriteParameterService(int index, int subindex, object sender, ParameterServiceCallback callback, byte[] values)
			: base(IOLinkServices.WriteCommand, index, subindex, sender, callback)
		{
			// Only write services fill Data before sending. For reads, Data holds what the device
			// returned.
			Data = values;
		}
	}
}
