using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Editor for read-only variables: shows the value and changes nothing, as its Tag stays null.
	/// </summary>
	internal class ReadOnlyViewEditor : BaseViewEditor
	{
		public ReadOnlyViewEditor(VariableNode variableNode)
		{
			object value = ValueEncoder.decodeObject(variableNode.variableInstance);
			string text = ValueConverter.getStringFromObject(value, variableNode.variableRef, null);
			// a named single value shows its name, as in the value column
			ValueItem vItem = variableNode.variableInstance.ValueItems.Find((vi) => vi.TestValue(value));
			if (vItem != null && vItem.IsSingleValue && vItem.Name != "")
				text = vItem.Name;

			TextBox txtValue = new TextBox { ReadOnly = true, Text = text, Bounds = new Rectangle(4, 20, 192, 20) };
			Button btnOK = new Button { Text = "OK", Bounds = new Rectangle(121, 46, 75, 23) };
			btnOK.Click += btnOK_Click;
			Controls.Add(txtValue);
			Controls.Add(btnOK);
			Size = new Size(202, 74);
		}

		void btnOK_Click(object sender, EventArgs e)
		{
			this.Parent.Focus();
		}
	}
}
