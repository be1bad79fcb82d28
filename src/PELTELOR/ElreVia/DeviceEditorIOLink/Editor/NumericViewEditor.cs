using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	internal partial class NumericViewEditor : BaseViewEditor
	{
		private VariableNode variableNode;
      private bool _valueIsValid;
      /// <summary>
      /// Setting this also colors the text box, pink when the value is invalid.
      /// </summary>
      private bool valueIsValid
      {
         get
         {
            return _valueIsValid;
         }

         set
         {
            _valueIsValid = value;
            textBoxValue.BackColor = value ? normalColor : alarmColor;
         }
      }
		private static readonly Color normalColor = Color.White;
		private static readonly Color alarmColor = Color.Pink;

      public NumericViewEditor(VariableNode variableNode)
      {
         this.variableNode = variableNode;
         InitializeComponent();
      }

      void NumericViewEditor_Load(object sender, System.EventArgs e)
      {
         // The tool tip goes to components, so it is disposed with the editor.
         if (components == null)
            components = new System.ComponentModel.Container();
         ToolTip tt = new ToolTip(components);
         tt.AutoPopDelay = 5000;
         tt.InitialDelay = 500;
         tt.ReshowDelay = 500;
         tt.ShowAlways = true;
         lblPostfix.Text = variableNode.UnitAbbr;
         tt.SetToolTip(lblPostfix, variableNode.UnitDescription);

         // Each item gets the variable reference before the list is bound and tested.
         foreach (ValueItem vi in variableNode.variableInstance.ValueItems)
         {
            vi.VariableRef = variableNode.variableRef;
         }
         listBoxValueItems.DataSource = variableNode.variableInstance.ValueItems;
         textBoxValue.BackColor = normalColor;
         object value = ValueEncoder.decodeObject(variableNode.variableInstance);
         // Tag holds the value being edited, and null means there is no usable value. Cancel and
         // invalid input both leave it null.
         this.Tag = value;
		   string s = ValueConverter.getStringFromObject(value, variableNode.variableRef, null);
         ValueItem vItem = variableNode.variableInstance.ValueItems.Find((vi) => vi.TestValue(value));
         if (vItem != null)
         {
            listBoxValueItems.SelectedItem = vItem;
            // A single-value item shows its name when it has one, and locks the text box.
            if (vItem.IsSingleValue)
            {
               if (vItem.Name != "")
                  s = vItem.Name;
               textBoxValue.Enabled = false;
            }
         }
			textBoxValue.Text = s;
      }

      void listBoxValueRanges_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         if ((sender as ListBox).SelectedItem is ValueItem)
         {
            // Double-clicking a single-value item confirms it, the same as OK.
            if ((sender as ListBox).SelectedItem as ValueItem != null && ((sender as ListBox).SelectedItem as ValueItem).IsSingleValue)
               btnOK_Click(null, null);
         }
      }

      void btnOK_Click(object sender, System.EventArgs e)
      {
         // never change focus within textbox 'textBoxValue_TextChanged' handler!
         // instead change again focus to the parent of the UserControl
         this.Parent.Focus();
      }

      void btnCancel_Click(object sender, System.EventArgs e)
      {
         this.Tag = null;
         // never change focus within textbox 'textBoxValue_TextChanged' handler!
         // instead change again focus to the parent of the UserControl
         this.Parent.Focus();
      }

		void textBoxValue_TextChanged(object sender, System.EventArgs e)
		{
			// to avoid changes if text will be cleared in resulting UI change!
			// but if valid text is written, its already consider in done UI change!
			TextBox tb = sender as TextBox;
			// Programmatic text changes (Load, list selection) happen without focus and are not
			// validated again here.
			if (!tb.Focused)
				return;
         ValueItem vItem = variableNode.variableInstance.ValueItems.Find((i) => i.TestValue(tb.Text, variableNode.variableInstance));
         if (vItem != null)
         {
            valueIsValid = true;
            // The list box is not focused here, so its handler ignores this selection.
            listBoxValueItems.SelectedItem = vItem;
            this.Tag = ValueConverter.getObjectFromString(textBoxValue.Text, variableNode.variableRef, variableNode.variableInstance);
         }
         else
         {
            valueIsValid = false;
            this.Tag = null;
         }
      }

      void listBoxValueItems_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // to avoid changes caused by focus to the first item at initialization!
         // but if ValueItem are changed via textBox, it set on label!
         ListBox lb = sender as ListBox;
         // Only selections made by the user are handled. Every listed item counts as valid.
         if (!lb.Focused)
            return;
         this.valueIsValid = true;
         ValueItem vi = lb.SelectedItem as ValueItem;
         if (vi.IsSingleValue)
         {
            this.Tag = vi.Value1;
            textBoxValue.Text = vi.Name != "" ? vi.Name : vi.ValueString;
            textBoxValue.Enabled = false;
         }
         else
         {
            // A typed value already inside the selected range is kept. Otherwise the range's first
            // value replaces it.
            if (!vi.TestValue(textBoxValue.Text, variableNode.variableInstance))
            {
               this.Tag = vi.Value1;
               textBoxValue.Text = ValueConverter.getStringFromObject(vi.Value1, variableNode.variableRef, null);
            }
            textBoxValue.Enabled = true;
         }
      }		
	}
}
