using System;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
	using PELTELOR.ElreVia.DeviceEditorIOLink.Editor;

	/// <summary>
	/// Represents a read service.
	/// </summary>
	internal class ReadParameterService : ParameterService
	{
		/// <summary>
		/// Creates a list of read services from a list of nodes.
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
				// Write-only nodes are skipped, because the device has nothing to return for them.
				if(node.VisibleAccessRights != PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic.AccessRightsT.wo)
				{
					VariableInstance variableInstance = node.variableInstance;
					// Subindex 0 addresses the whole variable. Any queued subindex reads on the
					// same index are dropped, so the index is read once and in full.
					if (variableInstance.Subindex == 0)
					{
						variables.RemoveAll(v => v.Index == variableInstance.Index);
						variables.Add(variableInstance);
					}
					else if (variableInstance.SubindexAccessSupported)
					{
						// A subindex read is queued only if no whole-variable read for the same
						// index is already queued. The same instance is removed first so it is not
						// queued twice.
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
						// Without subindex access the parent (subindex 0) is read instead. Entries
						// on its index are replaced, so several children collapse into one read.
						variables.RemoveAll(v => v.Index == parentVar.Index);
						variables.Add(parentVar);
					}
				}
			}
			// One service per remaining entry, in the order each entry was last added.
			foreach (VariableInstance variable in variables)
			{
				services.Add(new ReadParameterService(variable, callback));
			}
			return services;
		}

		/// <summary>
		/// Creates a new instance of <see cref="ReadParameterService"/>
		/// </summary>
		/// <param name="variable">Variable instance</param>
		/// <param name="callback">Callback</param>
		public ReadParameterService(VariableInstance variable, ParameterServiceCallback callback)
			: this(variable.Index, variable.Subindex, variable, callback)
		{
		}

		/// <summary>
		/// Creates a new instance of <see cref="ReadParameterService"/>
		/// </summary>
		/// <param name="index">Variable index</param>
		/// <param name="subindex">Variable subindex</param>
		/// <param name="sender">Sender</param>
		/// <param name="callback">Callback</param>
		public ReadParameterService(int index, int subindex, object sender, ParameterServiceCallback callback)
			: base(IOLinkServices.ReadCommand, index, subindex, sender, callback)
		{
		}
	}
}
