/*
 * Decides which tree-table columns are shown and at what position, and builds the IO-Link
 * tree-table model from that choice. ColumnConfig keeps an enabled flag per Key and renumbers
 * every key's column index whenever a flag changes. IOLinkTreeTableModel then adds one column per
 * enabled key in the same enum order, so the indices ColumnConfig reports match the model's column
 * positions. AddNode either registers a root node or raises an insert event for a child that is
 * already present under its parent.
 */
using System;
using PELTELOR.ElreVia.Controls.Controls;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

using System.Windows.Forms;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Container for config parameters, which columns should be visible.
	/// </summary>
	public class ColumnConfig{

		/// <summary>
		/// Keys/Names of the columns.
		/// </summary>
		public enum Key
		{
			/// <summary>
			/// Declaration order is display order: setColumnValues numbers enabled keys in this
			/// order and the model constructor adds columns in the same order, so a new key must go
			/// at the same position in both.
			/// </summary>
			NAME,
			VALUE,
			ONLINEVALUE,
			DEFAULT,
			UNIT,
			DIRECTION,
			DESCRIPTION,
			INDEX,
			TYPE,
			BITOFFSET,
			BITLENGTH,
			RAWVALUE,
		}

		// Index of the column
		public int NAME { get { return column[(int)Key.NAME]; } }
		public int VALUE { get { return column[(int)Key.VALUE]; } }
		public int DEFAULT { get { return column[(int)Key.DEFAULT];} }
		public int UNIT { get { return column[(int)Key.UNIT]; } }
		public int DIRECTION { get { return column[(int)Key.DIRECTION]; } }
		public int DESCRIPTION { get { return column[(int)Key.DESCRIPTION]; } }
		public int INDEX { get { return column[(int)Key.INDEX]; } }
		public int TYPE { get { return column[(int)Key.TYPE]; } }
		public int BITOFFSET { get { return column[(int)Key.BITOFFSET]; } }
		public int BITLENGTH { get { return column[(int)Key.BITLENGTH]; } }
		public int RAWVALUE { get { return column[(int)Key.RAWVALUE]; } }
		public int ONLINEVALUE { get { return column[(int)Key.ONLINEVALUE]; } }
		
		/// <summary>
		/// Holds the display index of each Key; a disabled key maps to int.MaxValue, so a test such
		/// as nColumnIndex == ONLINEVALUE never matches a real column while that key is off.
		/// </summary>
		private readonly int[] column = new int[Enum.GetValues(typeof(Key)).Length];
		private readonly bool[] enableStates = new bool[Enum.GetValues(typeof(Key)).Length];

		public ColumnConfig()
		{
			// Both arrays start all zero and false; each call below renumbers, leaving NAME 0,
			// VALUE 1, UNIT 2, DIRECTION 3, DESCRIPTION 4 and every other key at int.MaxValue.
			SetEnabledState(Key.NAME, true);
			SetEnabledState(Key.VALUE, true);
			SetEnabledState(Key.UNIT, true);
			SetEnabledState(Key.DIRECTION, true);
			SetEnabledState(Key.DESCRIPTION, true);
		}
			
		void setColumnValues()
		{
			int index = 0;
			for (int i = 0; i < Enum.GetValues(typeof(Key)).Length; i++)
			{
				// Enabled keys get consecutive indices from 0, skipping disabled ones; e.g.
				// enabling DEFAULT on top of the constructor's set gives NAME 0, VALUE 1, DEFAULT
				// 2, UNIT 3.
				column[i] = enableStates[i] ? index++ : int.MaxValue;
			}
		}

		/// <summary>
		/// Set, if the <paramref name="columnName"/> should be visible.
		/// </summary>
		public void SetEnabledState(Key columnName, bool state)
		{
			// Skips renumbering when the state is unchanged; any real change renumbers all keys,
			// shifting the indices of enabled keys that follow in enum order.
			if (enableStates[(int)columnName] == state) return;
			enableStates[(int)columnName] = state;
			setColumnValues();
		}
		
		/// <summary>
		/// Get from, if the <paramref name="columnName"/> is visible.
		/// </summary>
		public bool GetEnabledState(Key columnName)
		{
			return enableStates[(int)columnName];
		}
	}

	/// <summary>
	/// TreeTableModel for IOLink-Treetable.
	/// </summary>
	class IOLinkTreeTableModel : AbstractTreeTableModel 
	{
		readonly TreeTableView view;

		internal ColumnConfig ColumnConfig { get; set; }

		/// <summary>
		/// Columns are added once, from the enabled states at this moment; changing the
		/// ColumnConfig afterwards changes its reported indices without changing the model's
		/// columns, so the two no longer match.
		/// </summary>
		public IOLinkTreeTableModel(TreeTableView view, bool bOnlineValueActive, ColumnConfig ColumnConfig)
		{
			this.view = view;
			this.ColumnConfig = ColumnConfig;
			
			//Default oder: Name;Value;Default;Unit;RW;Beschreibung;Index;Datentyp;BitOffset;BitLength;Rawvalue
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.NAME))
				UnderlyingModel.AddColumn(Strings.Name, HorizontalAlignment.Left, IconLabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.VALUE))
			{
				ITreeTableViewRenderer renderer = IOLinkViewRenderer.Singleton;
				if(bOnlineValueActive)
					renderer = IOLinkViewRenderer.SingletonNoButton;
				UnderlyingModel.AddColumn(Strings.Value, HorizontalAlignment.Right, renderer, IOLinkViewEditor.Singleton, true);
			}
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.ONLINEVALUE))
				UnderlyingModel.AddColumn(Strings.OnlineValue,HorizontalAlignment.Right, IOLinkViewRenderer.Singleton, IOLinkViewEditor.Singleton, true);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.DEFAULT))
				UnderlyingModel.AddColumn(Strings.Default, HorizontalAlignment.Right, IOLinkViewRenderer.Singleton, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.UNIT))
				UnderlyingModel.AddColumn(Strings.Unit, HorizontalAlignment.Left, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.DIRECTION))
				UnderlyingModel.AddColumn(Strings.rw, HorizontalAlignment.Center, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.DESCRIPTION))
				UnderlyingModel.AddColumn(Strings.Description, HorizontalAlignment.Left, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.INDEX))
				UnderlyingModel.AddColumn(Strings.Index, HorizontalAlignment.Center, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.TYPE))
				UnderlyingModel.AddColumn(Strings.Datatype, HorizontalAlignment.Center, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.BITOFFSET))
				UnderlyingModel.AddColumn(Strings.BitOffset, HorizontalAlignment.Center, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.BITLENGTH))
				UnderlyingModel.AddColumn(Strings.BitLength, HorizontalAlignment.Center, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, false);
			if (ColumnConfig.GetEnabledState(ColumnConfig.Key.RAWVALUE))
				UnderlyingModel.AddColumn(Strings.Rawvalue, HorizontalAlignment.Right, LabelTreeTableViewRenderer.NormalString, TextBoxTreeTableViewEditor.TextBox, true);
		}	
		
		/// <summary>
		/// Add a node to the treetable.
		/// </summary>
		public void AddNode(ITreeTableNode node, ITreeTableNode parent) 
		{
			try 
			{
				if (parent == null)
				{
					view.BeginUpdate();	// supress updates of nodes while adding children to tata node
					this.UnderlyingModel.AddRootNode(node);
				}
				else 
				{
					// The index comes from parent.GetIndex, which for an IOLinkNode parent is the
					// position in its children list, so the node must already be in that list;
					// otherwise the index is -1.
					this.RaiseInserted(new TreeTableModelEventArgs(parent, parent.GetIndex(node), node));
				}
			} 
			catch
			{
				// A failed insert reaches the caller; the node is then not shown.
				throw;
			}
			finally
			{
				view.EndUpdate();	// re-enable node updates
			}
		}

		/// <summary>
		/// TreeView control.
		/// </summary>
		public TreeTableView View
		{
			get { return view; }
		}
	}
}
