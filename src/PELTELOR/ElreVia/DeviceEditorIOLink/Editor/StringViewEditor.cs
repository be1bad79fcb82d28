/*
 * Edits a string or octet-string variable: the constructor reads the fixed length and shows the
 * current decoded value, each text change checks the input and puts the accepted string or byte
 * array in Tag (null when invalid), and OK or Cancel return focus to the parent, Cancel clearing
 * Tag first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	internal partial class StringViewEditor : BaseViewEditor
	{
		private VariableNode varNode;
		/// <summary>
		/// Stays 0 when the data type is neither string type, and then no input is accepted.
		/// </summary>
		private int fixedLength;
		private static readonly Color normalColor = Color.White;
		private static readonly Color alarmColor = Color.Pink;

		public StringViewEditor(VariableNode variableNode)
		{
			varNode = variableNode;
			InitializeComponent();

			if (varNode.variableInstance.Datatype is StringT)
				fixedLength = (varNode.variableInstance.Datatype as StringT).FixedLength;
			if (varNode.variableInstance.Datatype is OctetStringT)
				fixedLength = (varNode.variableInstance.Datatype as OctetStringT).FixedLength;

			label1.Text = Strings.maxLength + fixedLength.ToString();
			object value = ValueEncoder.decodeObject(variableNode.variableInstance);
			txtValue.Text = ValueConverter.getStringFromObject(value, variableNode.variableRef, null);
		}

		void btnOK_Click(object sender, EventArgs e)
		{
			// never change focus within textbox 'textBoxValue_TextChanged' handler!
			// instead change again focus to the parent of the UserControl
			this.Parent.Focus();
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			this.Tag = null;
			// never change focus within textbox 'textBoxValue_TextChanged' handler!
			// instead change again focus to the parent of the UserControl
			this.Parent.Focus();
		}

		void txtValue_TextChanged(object sender, EventArgs e)
		{
			object value = null;
			// Strings are accepted up to fixedLength characters, so with 8 an 8-character text
			// passes and 9 fails; octet strings must convert to exactly fixedLength bytes, and a
			// conversion error leaves the value null.
			if (varNode.variableInstance.Datatype is StringT && txtValue.Text.Length <= fixedLength)
				value = txtValue.Text;
			if (varNode.variableInstance.Datatype is OctetStringT)
				try
				{
					byte[] result = (byte[])ValueConverter.getObjectFromString(txtValue.Text, varNode.variableRef, varNode.variableInstance);
					if (result.Length == fixedLength)
						value = result;
				}
				catch { }
			txtValue.BackColor = value != null ? normalColor : alarmColor;
			this.Tag = value;
		}
	}
}
