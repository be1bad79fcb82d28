using System;
using System.Collections.Generic;

using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// A List of Variables.
	/// </summary>
	public class VariableInstanceList : List<VariableInstance>
	{
		/// <summary>
		/// Only the root instances (subindex 0) are held in the list itself. Elements are reached
		/// through their parent's Subelements.
		/// </summary>
		public VariableInstanceList(IODDTools ioddTools)
		{
			this.ioddTools = ioddTools;
			// Add all from IODD
			Clear();
			foreach (VariableT v in ioddTools.IODD.ProfileBody.DeviceFunction.VariableCollection.Variable)
			{
				// ignore process data variables (they are not needed in editor at all, because the process vars are used in GVL and referenced with %IW)
				if ((v.Item is ProcessDataInUnionT) == false && (v.Item is ProcessDataOutUnionT) == false)
					Add(v);
			}

			// Scan conditions
			scanMenuSetForConditions(ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.ObserverRoleMenuSet);
			scanMenuSetForConditions(ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.MaintenanceRoleMenuSet);
			scanMenuSetForConditions(ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.SpecialistRoleMenuSet);

			// This must run after all variables are added, because the condition is resolved
			// through GetInstance on this list.
			this.pdConditionVariable = this.getPDCondition();
		}

		#region public and internal methods

		public void Add(VariableT variable)
		{
			// Handlers are attached to the elements as well, so a change made through an element
			// still sets the flags.
			VariableInstance ioLinkVar = new VariableInstance(variable, 0, ioddTools);
			base.Add(ioLinkVar);
			ioLinkVar.ValueChanged += new EventHandler(ioLinkVariable_ValueChanged);
			foreach (VariableInstance subInstance in ioLinkVar.Subelements)
			{
				subInstance.ValueChanged += new EventHandler(ioLinkVariable_ValueChanged);
			}
		}

		#endregion public and internal methods

		#region private methos

		/// <summary>
		/// Returns null as soon as any process data has no condition, and also when the collection
		/// is empty. Otherwise the condition of the last entry wins.
		/// </summary>
		private VariableInstance getPDCondition()
		{
			VariableInstance pdCondition = null;

			foreach (ProcessDataT pd in ioddTools.IODD.ProfileBody.DeviceFunction.ProcessDataCollection.ProcessData)
			{
                if (pd.Condition == null)
                {
					// no condition; all is valid, so no pd condition variable
					return null;
                }
				// Without a subindex, the condition refers to the whole variable.
				byte subindex = pd.Condition.SubindexSpecified ? pd.Condition.Subindex : (byte)0;
				pdCondition = this.GetInstance(pd.Condition.VariableId, subindex);
			}

			return pdCondition;
		}

		private void scanMenuSetForConditions(MenuSetT menuSet)
		{
			if (menuSet.IdentificationMenu != null) scanMenuForConditions(menuSet.IdentificationMenu);
			if (menuSet.ParameterMenu != null) scanMenuForConditions(menuSet.ParameterMenu);
			if (menuSet.ObservationMenu != null) scanMenuForConditions(menuSet.ObservationMenu);
			if (menuSet.DiagnosisMenu != null) scanMenuForConditions(menuSet.DiagnosisMenu);
		}

		private void scanMenuForConditions(UIMenuRefSimpleT menuRef)
		{
			// Menu ids that are not found are skipped silently.
			MenuT menu = ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.MenuCollection.Menu.Find(m => m.Id == menuRef.MenuId);
			if (menu == null)
			    return;
			foreach (object item in menu.Items)
			{
				// Check item
				scanMenuItemForCondition(item);
			}
		}

		private void scanMenuItemForCondition(object item)
		{
			// Only menu references are followed. Any other kind of item is ignored.
			UIMenuRefT menuRef = item as UIMenuRefT;
			if (menuRef != null)
			{
				if (menuRef.Condition != null)
				{
					ConditionT condition = menuRef.Condition;
					byte subIndex = condition.SubindexSpecified ? condition.Subindex : (byte)0;
					VariableInstance inst = GetInstance(condition.VariableId, subIndex);
					if (inst != null)
					{
						inst.IsMenuCondition = true;
					}
				}
				MenuT menu = ioddTools.IODD.ProfileBody.DeviceFunction.UserInterface.MenuCollection.Menu.Find(m => m.Id == menuRef.MenuId);
				if (menu == null)
					return;
				foreach (object subitem in menu.Items)
				{
					// Recursive scanning
					scanMenuItemForCondition(subitem);
				}
			}
		}

		#endregion 

		#region eventhandler

		/// <summary>
		/// Each flag stays set until its property is read.
		/// </summary>
		private void ioLinkVariable_ValueChanged(object sender, EventArgs e)
		{
			variableValueHasChanged = true;

			VariableInstance variable = (VariableInstance)sender;

			if (variable.IsMenuCondition)
				menuConditionHasChanged = true;

			// This is a reference comparison, so it only matches when the changed instance is
			// exactly the resolved condition instance, whether root or element.
			if (variable == this.pdConditionVariable)
				pdConditionHasChanged = true;
		}

		#endregion eventhander

		/// <summary>
		/// Finds an instance of a variable in this variableinstancelist with a given variable id and subindex. If subindex is 0
		/// the variable with the matching id is returned.
		/// </summary>
		/// <param name="id">the variable id</param>
		/// <param name="subindex">the subindex</param>
		/// <returns></returns>
		internal VariableInstance GetInstance(string id, int subindex)
		{
			VariableInstance variableInstance;
			// Because the list holds only roots, this first search can only succeed when subindex
			// is 0.
			variableInstance = this.Find(v => v.Id == id && v.Subindex == subindex);

			if (variableInstance != null)
				return variableInstance;
			else
			{
				// search the root element (maybe the var refers to an array or record sub element)
				variableInstance = this.Find(v => v.Id == id && v.Subindex == 0);

				if (variableInstance == null)
					// if nothing found for the root element, the element doesn't exist
					return null;

				// search the sub elements of the root element
				return variableInstance.Subelements.Find(sv => sv.Subindex == subindex);
			}
		}

		/// <summary>
		/// Returns true if variable value has changed one time after this.
		/// The level is reseted after this call to false.
		/// </summary>
		public bool VariableValueHasChanged
		{
			get
			{
				// Reading the value clears it, so a second read returns false until the next
				// change.
				bool retVal = this.variableValueHasChanged;
				this.variableValueHasChanged = false;

				return retVal;
			}
		}

		/// <summary>
		/// Returns true if the value of a variable which represents a condition for a process datum has changed one time after this.
		/// The level is reseted after this call to false.
		/// </summary>
		public bool PDConditionHasChanged
		{
			get
			{
				bool retVal = this.pdConditionHasChanged;
				this.pdConditionHasChanged = false;

				return retVal;
			}
		}

		public bool MenuConditionHasChanged
		{
			get
			{
				bool retVal = this.menuConditionHasChanged;
				this.menuConditionHasChanged = false;

				return retVal;
			}
		}


		public VariableInstance PDConditionVariable
		{
			get
			{
				return this.pdConditionVariable;
			}
		}

		#region private fields

		private bool variableValueHasChanged = false;
		private bool pdConditionHasChanged = false;
		private bool menuConditionHasChanged = false;

		#endregion

		#region readonly fields
		private readonly VariableInstance pdConditionVariable;

		private readonly IODDTools ioddTools;
		#endregion readonly fields
	}
}
