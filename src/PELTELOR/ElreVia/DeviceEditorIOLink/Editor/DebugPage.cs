using System;

using PELTELOR.ElreVia.DeviceEditor;
using System.Windows.Forms;
using System.Drawing;

using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using System.ComponentModel;
using System.Globalization;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    /// <summary>
    /// Page with tools for debuging
    /// </summary>
    public partial class DebugPage : UserControl, IEditorPage, IEditorPageAppearance2
    {
        private IOLinkEditorEnvironment environment;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="environment"></param>
        public DebugPage(IOLinkEditorEnvironment environment)
        {
            this.environment = environment;

            InitializeComponent();
        }

        #region IEditorPageAppearance Members

        /// <summary>
        /// Control, returns itself
        /// </summary>			
        public System.Windows.Forms.Control Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Icon, returns null
        /// </summary>
        public System.Drawing.Icon Icon
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Name of page
        /// </summary>
        public string PageName
        {
            get
            {
                return Strings.DebugPageName;
            }
        }

        #endregion

        #region IEditorPage Members

        /// <summary>
        /// Unique name of page 
        /// </summary>
        public string PageIdentifier
        {
            get
            {
                // Fixed text, unlike the localized PageName.
                return "IOLinkDebugPage";
            }
        }

        #endregion

        /// <summary>
        /// Callback for debug service
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sender"></param>
        /// <param name="values"></param>
        /// <seealso cref="ParameterServiceResult"/>
        private void Callback(ParameterServiceResult result, Object sender, byte[] values)
        {
            // WriteOk needs nothing shown; every error result is displayed.
            switch (result)
            {
                case ParameterServiceResult.ReadOk:
                    this.setReadValues(values);
                    break;
                case ParameterServiceResult.ReadError:
                case ParameterServiceResult.WriteError:
                case ParameterServiceResult.GeneralError:
                case ParameterServiceResult.UnknownMaster:
                    environment.ParameterError.DisplayError(sender, values);
                    break;
            }
        }

        /// <summary>
        /// Executes the read or write request.
        /// </summary>
        /// <param name="sender">given Sender</param>
        /// <param name="e">given EventArgs</param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            int? index = getIndex();
            if (index == null)
                return;
            int? subindex = getSubindex();
            if (subindex == null)
                return;

            // These literals must match the item texts loaded from resources. Any other text makes
            // the click do nothing.
            switch (this.cmbboxReadWrite.Text)
            {
                case "Read":
                    environment.ServiceHandler.Work(new ReadParameterService(index.Value, subindex.Value, null,
                        new ParameterServiceCallback(Callback)));
                    break;
                case "Write":
                    byte[] values = getWriteValues();
                    if (values == null)
                        return;

                    environment.ServiceHandler.Work(new WriteParameterService(index.Value, subindex.Value, null,
                        new ParameterServiceCallback(Callback), values));
                    break;
            }
        }

        /// <summary>
        /// to determine whether the hex or decimal format should be used
        /// </summary>
        /// <returns>NumberStyles for the hex or decimal format of the given value</returns>
        private NumberStyles getFormat()
        {
            // Any text other than exactly "Dec", including no selection, means hex. HexNumber
            // rejects a "0x" prefix, so "1F" parses as 31 but "0x1F" fails.
            if (this.cmbboxHexDec.Text == "Dec") { return NumberStyles.Number; }
           else { return NumberStyles.HexNumber; }
        }

        /// <summary>
        /// to determine whether the hex or decimal format should be used
        /// </summary>
        /// <returns>the format of the value as a string</returns>
        private string getFormater()
        {
            if (this.cmbboxHexDec.Text == "Dec") { return "{0}"; }
            else { return "{0:x2}"; }
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <returns>index</returns>
        private int? getIndex()
        {
            try
            {
                // Any parse failure, including empty text, gives null, and the click then does
                // nothing without a message.
                return int.Parse(this.txtboxIndex.Text, getFormat());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the subindex.
        /// </summary>
        /// <returns>subindex</returns>
        private int? getSubindex()
        {
            try
            {
                return int.Parse(this.txtboxSubindex.Text, getFormat());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the write values.
        /// </summary>
        /// <returns>Values</returns>
        private byte[] getWriteValues()
        {
            try
            {
                // Runs of spaces are skipped, so empty text gives an empty array and a zero-length
                // write is sent. One token that fails to parse, such as "256" in Dec or "100" in
                // Hex, discards the whole write.
                string[] strs = this.txtboxValues.Text.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                return Array.ConvertAll< string, byte >(strs, (s) =>
                {
                    return byte.Parse(s, getFormat());
                });
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the read values.
        /// </summary>
        /// <param name="arr">given array</param>
        private void setReadValues(byte[] arr)
        {
            // Uses the same Hex/Dec choice and single spaces as getWriteValues, so read output can
            // be written back unchanged. For example, 10 and 255 show as "0a ff" in hex. Switching
            // the mode later does not reformat text already shown.
            this.txtboxValues.Text = String.Join(" ", Array.ConvertAll< byte, string>(arr, (b) =>
            {
                return String.Format(getFormater(), b);
            }));
        }

        /// <summary>
        /// Disables the value textbox in the Read mode.
        /// </summary>
        /// <param name="sender">given Sender</param>
        /// <param name="e">given EventArgs</param>
        private void cmbboxReadWrite_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Must use the same literal as the Write case in btnExecute_Click.
            this.txtboxValues.Enabled = (this.cmbboxReadWrite.Text == "Write");
        }
		
		#region IEditorPageAppearance2 Members

		/// <summary>
		/// Page has tools for debugging in online mode
		/// </summary>
		public bool HasOnlineMode
		{
			get
			{
				return true;
			}
		}
		
		#endregion
	}
}
