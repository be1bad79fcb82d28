/*
 * Opens an in-place editor for a variable's value cell in the IO-Link tree table and writes the
 * accepted value back to the variable instance. BeginEdit picks a read-only, numeric, string, time
 * or time-span editor from access rights and datatype, fits it into the view, and stores the
 * cell's VariableNode for AcceptEdit, so each AcceptEdit on the shared Singleton must follow its
 * own BeginEdit. Edits begun in the online-value column set online flags that AcceptEdit turns
 * into OnlineValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PELTELOR.ElreVia.Controls.Controls;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Table render for the treetable. Create (NumericViewEditor, StringViewEditor, TimeViewEditor or TimeSpanViewEditor) or a Handle for the input of in the IO-Link-Tree.
	/// </summary>
	class IOLinkViewEditor : ITreeTableViewEditor
	{
		/// <summary>
		/// Return one instance for all IOLinkViewEditor.
		/// </summary>
		public static readonly ITreeTableViewEditor Singleton = new IOLinkViewEditor();
		
		/// <summary>
		/// Set by each BeginEdit and read by the next AcceptEdit; because all cells share
		/// Singleton, it refers only to the cell edited most recently.
		/// </summary>
		VariableNode variableNode;
		
		public Control BeginEdit(TreeTableViewNode node, int nColumnIndex, char cImmediate, ref bool bEditComplete)
		{
			if (node == null) 
				throw new ArgumentNullException("node");
			if (node.View == null)
				throw new ArgumentException("The node is not associated with a view.");
			if(!(node.CellValues[nColumnIndex] is VariableNode))
				throw new ArgumentException("Wrong cell value format.");

			TreeTableView view = node.View;
			variableNode = (VariableNode) node.CellValues[nColumnIndex];
			if (nColumnIndex == variableNode.model.ColumnConfig.ONLINEVALUE)
			{
				variableNode.variableInstance.SetOnlineValue = true;
				variableNode.variableInstance.GetOnlineValue = true;
			}
			
			Rectangle bounds = node.GetBounds(nColumnIndex, CellBoundsPortion.Cell);
			
			IODD_generic.DatatypeT datatype = variableNode.variableInstance.Datatype;
			// Non-simple datatypes and variables with a button get no editor: bEditComplete ends
			// the edit at once and an empty Control is returned.
			if (!(datatype is IODD_generic.SimpleDatatypeT))
			{
				//no complex datatypes yet
				bEditComplete = true;
				return new Control();
			}
			if(variableNode.variableRef.Button != null)
			{
				bEditComplete = true;
				return new Control();
			}
			UserControl editor = new UserControl();
			
			if(variableNode.VisibleAccessRights == IODD_generic.AccessRightsT.ro)
			{
				editor = new ReadOnlyViewEditor(variableNode);
			}
			else
			{
				if (datatype is IODD_generic.IntegerT || datatype is IODD_generic.UIntegerT || datatype is IODD_generic.Float32T || datatype is IODD_generic.BooleanT)
					editor = new NumericViewEditor(variableNode);
				if (datatype is IODD_generic.StringT || datatype is IODD_generic.OctetStringT)
					editor = new StringViewEditor(variableNode);
				if (datatype is IODD_generic.TimeT)
					editor = new TimeViewEditor(variableNode);
				if (datatype is IODD_generic.TimeSpanT)
					editor = new TimeSpanViewEditor(variableNode);
			}

			bounds.Size = editor.Size;
			editor.Bounds = new Rectangle(bounds.X - 3,bounds.Y - 14,bounds.Width,bounds.Height);
			editor.Font = view.Font;
			editor.ForeColor = view.ForeColor;
			
			// Keeps the editor vertically inside the view; e.g. with view height 200, an editor of
			// height 60 at Y 170 would end at 230 and is moved to Y 140, and a negative Y is
			// raised to 0.
			if(view.Size.Height < (editor.Location.Y + editor.Size.Height))
			{
				editor.Location = new Point(editor.Location.X, view.Size.Height - editor.Size.Height);
			}
			if(editor.Location.Y < 0)
			{
				editor.Location = new Point(editor.Location.X, 0);
			}
			
			return editor;
		}

		public object AcceptEdit(TreeTableViewNode node, Control control)
		{
			// A non-null Tag is the value to store: it is encoded into the variable instance, and
			// an edit begun in the online column is marked OnlineValueChanged.
			if (control.Tag != null)
			{
				ValueEncoder.encodeObject(control.Tag, variableNode.variableInstance);
				if(variableNode.variableInstance.SetOnlineValue)
				{
					variableNode.variableInstance.OnlineValueChanged = true;
					variableNode.variableInstance.SetOnlineValue = false;
				}
				variableNode.variableInstance.GetOnlineValue = false;
				
				return true;
			}
			// Without a Tag nothing is written, and both online flags set by BeginEdit are
			// cleared.
			variableNode.variableInstance.SetOnlineValue = false;
			variableNode.variableInstance.GetOnlineValue = false;
			return false;
		}
		
		public bool OneClickEdit(TreeTableViewNode node, int nColumnIndex)
		{
			return false; //always double click
		}
	}
}
