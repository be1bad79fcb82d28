/*
 * Gathers the fields of a new parameter through the dialog's controls and exposes them as
 * properties that read those controls each time they are accessed. Picking a datatype enables only
 * the inputs that type uses, and OK is enabled only while the name has more than one character.
 */
using System;
using System.Text;

using System.Windows.Forms;

using PELTELOR.ElreVia.Core.OnlineHelp;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	[AssociatedOnlineHelpTopic("core_IOLink_Configuration_Editor.chm::/_iolk_f_configurator.htm")]
	public partial class AddParameterDialog : Form
	{
		public AddParameterDialog() : base()
		{
			InitializeComponent();
			// Setting the index raises SelectedIndexChanged, so the enabled inputs match the first
			// datatype from the start.
			comboBoxDatatype.SelectedIndex = 0;
		}

		public string VarName
		{
			get { return txtName.Text; }
		}

		public ushort Index
		{
			// The control's range of 64 to 65535 fits a ushort, so the cast keeps the value.
			get { return (ushort) numIndex.Value; }
		}

		public byte Subindex
		{
			get { return (byte) numSubindex.Value; }
		}

		public string AccessRights
		{
			get
			{
				// The three buttons share panel1, so at most one is checked, and "ro" covers rbRO.
				if (rbRW.Checked)
					return "rw";
				else if (rbWO.Checked)
					return "wo";
				else
					return "ro";
			}
		}

		public string Datatype
		{
			get { return comboBoxDatatype.SelectedItem.ToString();}
		}

		public ushort BitLength
		{
			get { return (ushort)numBitLength.Value; }
		}

		public byte FixedLength
		{
			get { return (byte)numFixedLength.Value; }
		}

		public string Encoding
		{
			get
			{
				if (rbUSASCII.Checked)
					return "USASCII";
				else
					return "UTF8";
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void comboBoxDatatype_SelectedIndexChanged(object sender, EventArgs e)
		{
			lblBitLength.Enabled = false;
			numBitLength.Enabled = false;
			lblFixedLength.Enabled = false;
			numFixedLength.Enabled = false;
			lblEncoding.Enabled = false;
			rbUSASCII.Enabled = false;
			rbUTF8.Enabled = false;

			// Every optional input is disabled first. For example, "StringT" re-enables the fixed
			// length and encoding inputs, while any type not listed leaves all of them disabled.
			switch (comboBoxDatatype.SelectedItem.ToString())
			{
				case "IntegerT":
				case "UIntegerT":
					lblBitLength.Enabled = true;
					numBitLength.Enabled = true;
					break;
				case "OctetStringT":
					lblFixedLength.Enabled = true;
					numFixedLength.Enabled = true;
					break;
				case "StringT":
					lblFixedLength.Enabled = true;
					numFixedLength.Enabled = true;
					lblEncoding.Enabled = true;
					rbUSASCII.Enabled = true;
					rbUTF8.Enabled = true;
					break;
			}
		}

		private void txtName_TextChanged(object sender, EventArgs e)
		{
			// "a" keeps OK disabled; "ab" enables it.
			btnOK.Enabled = (txtName.Text.Length > 1);
		}
	}
}
