/*
 * Collects the settings for one new process data item: its name, bit offset, input or output
 * channel, data type and, depending on the type, a bit length, a fixed length and a string
 * encoding. The caller reads the choices through read-only properties after the dialog closes with
 * OK. Picking a data type enables only the inputs that type uses, but every property still returns
 * its control's current value whether or not that control is enabled.
 */
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.OnlineHelp;
using System;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    [AssociatedOnlineHelpTopic("core_IOLink_Configuration_Editor.chm::/_iolk_f_configurator.htm")]
    public partial class AddProcessDataDialog : Form
    {
        public string VarName
        {
            get { return this.txtName.Text; }
        }

        public ushort BitOffset
        {
            get { return (ushort)this.numBitOffset.Value; }
        }

        public string Channel
        {
            // The two channel radio buttons share one panel, so checking one clears the other;
            // anything other than Input reads as "Output".
            get { return rbInput.Checked? "Input" : "Output"; }
        }

        public string Datatype
        {
            // The constructor selects index 0, so SelectedItem is not null once the dialog exists.
            get { return comboBoxDatatype.SelectedItem.ToString(); }
        }

        public ushort BitLength
        {
            // The designer limits this control to 2..64, so the decimal always fits a ushort.
            get { return (ushort)numBitLength.Value; }
        }

        public byte FixedLength
        {
            // The designer limits this control to 1..32, so the cast to byte cannot overflow.
            get { return (byte)numFixedLength.Value; }
        }

        public string Encoding
        {
            get { return rbUTF8.Checked ? "UTF8" : "USASCII"; }
        }

        public AddProcessDataDialog()
        {
            InitializeComponent();
            // Selecting index 0 raises SelectedIndexChanged, which sets the enabled state of the
            // inputs for the first data type.
            this.comboBoxDatatype.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void comboBoxDatatype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every type-specific input is disabled first and then re-enabled only for the
            // selected type, so types that only break, or have no case, end with all of them off.
            lblBitLength.Enabled = false;
            numBitLength.Enabled = false;
            lblFixedLength.Enabled = false;
            numFixedLength.Enabled = false;
            lblEncoding.Enabled = false;
            rbUSASCII.Enabled = false;
            rbUTF8.Enabled = false;

            switch (comboBoxDatatype.SelectedItem.ToString())
            {
                case "BooleanT":
                    break;
                case "OctetStringT":
                    lblFixedLength.Enabled = true;
                    numFixedLength.Enabled = true;
                    break;
                case "UIntegerT":
                case "IntegerT":
                    lblBitLength.Enabled = true;
                    numBitLength.Enabled = true;
                    break;
                case "Float32T":
                    break;
                case "StringT":
                    lblFixedLength.Enabled = true;
                    numFixedLength.Enabled = true;
                    lblEncoding.Enabled = true;
                    rbUSASCII.Enabled = true;
                    rbUTF8.Enabled = true;
                    break;
                case "TimeT":
                case "TimeSpanT":
                    break;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // An empty name or a single character disables OK; two or more characters enable it.
            btnOK.Enabled = this.txtName.Text.Length > 1;
        }
    }
}
