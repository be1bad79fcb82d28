using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.Core.OnlineHelp;

using System.Text;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    /// <summary>
    /// Generell information about the device
    /// </summary>
    [AssociatedOnlineHelpTopic("core_IOLink_Configuration_Editor.chm::/_iolk_edt_device_info.htm")]
    [AssociatedOnlineHelpTopic("core_IOLink_Configuration_Editor.chm::/IOLink_deviceinfo.htm")]
    [AssociatedOnlineHelpTopicAttribute("core_IOLink_Configuration_Editor.chm::/_iolk_f_configurator.htm")]
    public partial class DeviceInfoPage : UserControl, IEditorPage, IEditorPageAppearance
    {
        #region Variables
		
        /// <summary>
        /// Template Parser
        /// </summary>
        IODDTools ioddTools;

        /// <summary>
        /// IOL Editor Environment
        /// </summary>
        IOLinkEditorEnvironment environment;

        /// <summary>
        /// Dialog showing the communication relation
        /// </summary>
        ConnectionDialog connectionDialog;

        /// <summary>
        /// the device variant which was selected or detected in the ComboBox
        /// </summary>
        DeviceVariantT actualDeviceVariant;
		
        /// <summary>
        /// indicates whether a reload is in progress or not
        /// </summary>
        bool _bReload;
		
		#endregion
		
        /// <summary>
        /// Identification of the page for help page detection
        /// </summary>
        public string PageIdentifier
        {
            get { return "IOLinkDeviceInfoPage"; }
        }
		
		/// <summary>
        /// Get the browser control of the page
        /// </summary>
        public Control Control
        {
            get { return this; }
        }
		
		/// <summary>
        /// Get the associated page icon.
        /// </summary>
        public Icon Icon
        {
            get { return null; }
        }
		
		/// <summary>
        /// Get the appearance name of the page
        /// </summary>
        public string PageName
        {
            get { return Strings.DeviceInfoPageName; }
        }


        /// <summary>
        /// Read all device variants from the IODevice description
        /// </summary>
        private void readDeviceVariants()
        {
            foreach (DeviceVariantT deviceVariant in ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceVariantCollection.DeviceVariant)
            {
                comboBoxDeviceVariants.Items.Add(deviceVariant.ProductId);
            }
            
            // With a single variant there is nothing to detect, so no read entry is added and the
            // list is locked.
            if (comboBoxDeviceVariants.Items.Count > 1)
            {
                //we have more than one variant available, so give a chance to read from device
                comboBoxDeviceVariants.Items.Add(Strings.ReadFromDevice);
            }
            else
            {
                comboBoxDeviceVariants.Enabled = false;
            }
        }

        /// <summary>
        /// Default constructor for DeviceInfoPage. Show information about the IO-Link device.
        /// </summary>
        /// <param name="environment">The currently associated IOLinkEditorEnvironment</param>
        public DeviceInfoPage(IOLinkEditorEnvironment environment)
        {            
            try
            {
                // The flag stays true while the constructor raises selection events, and the
                // finally block clears it even if construction throws.
                _bReload = true;

                InitializeComponent();


                // set the IODD and environment to the local variables
                ioddTools = environment.IODDTools;
                this.environment = environment;


                // hide the connection link, if IODD 1.0.1
                if (ioddTools.ModuleType == Constants.CT_IOLINK_DEVICE_101)
                {
                    lbl_ioddVersion.Text = "IODD v1.0.1";
                    linkConnection.Visible = false;
                }

                // Any other module type keeps the designer's version text and link visibility.
                if (ioddTools.ModuleType == Constants.CT_IOLINK_DEVICE_11)
                {
                    lbl_ioddVersion.Text = "IODD v1.1";
                    linkConnection.Visible = true;
                }


                // show the vendor logo
                if (ioddTools.IODD.ProfileBody.DeviceIdentity.VendorLogo != null)
                {
                    // The repository is queried only when the description declares a logo. If no
                    // image comes back, the picture box stays as the designer set it.
                    Image vendorLogo = environment.GetImageFromRepos("VendorLogo");

                    // set the vendor logo
                    if (vendorLogo != null)
                    {
                        pB_VendorLogo.Image = vendorLogo;
                    }
                }



                // Fill the text fields
                DeviceIdentityT deviceInformation = ioddTools.IODD.ProfileBody.DeviceIdentity;
                lbl_VendorName.Text = replaceEmptyString(deviceInformation.VendorName);
                // Generic devices show "-" instead of the vendor and device IDs from the
                // description.
                if (ioddTools.IsGenericDevice)
                {
                    lbl_VendorID.Text = "-";
                    lbl_DeviceID.Text = "-";
                }
                else
                {
                    lbl_VendorID.Text = deviceInformation.VendorId.ToString();
                    lbl_DeviceID.Text = deviceInformation.DeviceId.ToString();
                }

                linklbl_VendorURL.Text = getNiceText(deviceInformation.VendorUrl);
                lbl_VendorText.Text = getNiceText(deviceInformation.VendorText);
                
                lbl_DeviceFamily.Text = getNiceText(deviceInformation.DeviceFamily);


                // show additional, compatible device marketing codes
                if (deviceInformation.AdditionalDeviceIds.Count > 0)
                {
                    lbl_CompDevIDs.Visible = true;
                    lbl_CompatibleDevices.Visible = true;

                    // The IDs are joined with ", ", e.g. IDs 5 and 7 give "5, 7".
                    lbl_CompatibleDevices.Text = deviceInformation.AdditionalDeviceIds[0].ToString();
                    for (int i = 1; i < deviceInformation.AdditionalDeviceIds.Count; i++)
                    {
                        lbl_CompatibleDevices.Text += ", " + deviceInformation.AdditionalDeviceIds[i].ToString();
                    }
                }


                // Show stack features
                if (ioddTools.IODD.ProfileBody.DeviceFunction.Features.ProfileCharacteristic.Count > 0)
                {
                    panelProfiles.Visible = true;
                    foreach (ushort profile in ioddTools.IODD.ProfileBody.DeviceFunction.Features.ProfileCharacteristic)
                    {
                        listBoxProfile.Items.Add(getStringFromProfileCharacteristic(profile));
                    }
                }

				//read the device variants and set the active one
                this.readDeviceVariants();
                string deviceVariantId = environment.GetParameterValue(Constants.DEVICEVARIANT);
                int deviceVariant;
                // Any stored index inside the list is accepted, including the last entry. With
                // several variants that entry is "read from device", so construction then starts a
                // device read.
                if (!string.IsNullOrEmpty(deviceVariantId) 
                    && int.TryParse(deviceVariantId, out deviceVariant) 
                    && deviceVariant >= 0 && deviceVariant < comboBoxDeviceVariants.Items.Count)
                {
                    comboBoxDeviceVariants.SelectedIndex = deviceVariant;
                }
                else
                {
                    // A missing, non-numeric or out-of-range stored value falls back to the first
                    // entry. The description must list at least one variant, or this assignment
                    // throws.
                    comboBoxDeviceVariants.SelectedIndex = 0;
                }
            }
            finally
            {
                _bReload = false;
            }
            
        }
        /// <summary>
        /// Returns a string depending on the passed profile number
        /// </summary>
        /// <param name="profile">Profile number</param>
        /// <returns></returns>
        private string getStringFromProfileCharacteristic(ushort profile)
        {
            //No profile
            if (profile == 0)
            {
                return "No profile supported";
            }
            //Device profile
            else if (profile > 0 && profile < 0x4000)
            {
                // The hex output has no padding, e.g. 0x12 is shown as "DeviceProfileID = 0x12".
                return "DeviceProfileID = 0x" + profile.ToString("X");
            }
            //Cam profile
            else if (profile >= 0x4000 && profile < 0x8000)
            {
                return "CommonApplicationProfileID = 0x" + profile.ToString("X");
            }
            //Function class profile
            else if (profile >= 0x8000 && profile < 0xC000)
            {
                return "FunctionClassID = 0x" + profile.ToString("X");
            }
            //Reseverd
            else if (profile > 0xBFFF)
            {
                // Every value from 0xC000 to 0xFFFF is shown as reserved, e.g. "Reserved ( 0xC001
                // )".
                return "Reserved ( 0x" + profile.ToString("X") + " )";
            }
            return "";
        }
        /// <summary>
        /// Replace the empty string from Textbox fields with "-"
        /// </summary>
        /// <param name="text">Actual entry of textbox</param>
        /// <returns>"-" if the actual entry is empty, otherwise the textbox content</returns>
        private string replaceEmptyString(string text)
        {
            // Only an exact empty string is replaced. Null and whitespace pass through unchanged.
            if (text == "")
                return "-";

            return text;
        }


        /// <summary>
        /// Returns the text for the actual language based on the key.
        /// </summary>
        /// <param name="key">Key to identify the text</param>
        /// <returns></returns>
        private string getNiceText(TextRefT key)
        {
            // key must not be null. The placeholder appears only when the lookup returns an empty
            // string.
            return replaceEmptyString(ioddTools.GetTextActualLang(key.TextId));
         }

        /// <summary>
        /// Open vendor URL in browser
        /// </summary>
        private void linklbl_VendorURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // "-" is the placeholder set by replaceEmptyString, not an address.
            if (linklbl_VendorURL.Text == "-")
            {
                return;
            }
            Uri vendorUri = getWebUri(linklbl_VendorURL.Text);
            if (vendorUri == null)
            {
                return;
            }
            // Only http or https addresses reach this line. They are handed to the shell, which
            // opens the default browser.
            System.Diagnostics.Process.Start(vendorUri.AbsoluteUri);
        }

        /// <summary>
        /// Builds a web address (http or https) from the given text, adding "http://" if no scheme is given
        /// </summary>
        /// <param name="text">URL text</param>
        /// <returns>The web address, or null if the text is no web address</returns>
        private static Uri getWebUri(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            text = text.Trim();
            Uri uri;
            if (Uri.TryCreate(text, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return uri;
            }
            // An explicit scheme other than http or https is rejected here. Prefixing it would
            // produce a host built from that scheme text.
            if (text.Contains("://"))
            {
                return null;
            }
            if (Uri.TryCreate("http://" + text, UriKind.Absolute, out uri)
                && uri.Scheme == Uri.UriSchemeHttp && !string.IsNullOrEmpty(uri.Host))
            {
                return uri;
            }
            return null;
        }

        /// <summary>
        /// Callback for the ProductCode detection
        /// </summary>
        /// <param name="result">Result of the read call</param>
        /// <param name="sender">Object doing the call</param>
        /// <param name="values">Read data</param>
        private void detectCallback(ParameterServiceResult result, object sender, byte[] values)
        {
            // An error result, or a null or empty reply, is handed to the error display instead of
            // being matched.
            if (result == ParameterServiceResult.ReadOk && values != null && values.Length != 0)
            {

                // Every received byte becomes a character, so any bytes beyond the product code
                // also become part of the compared string.
                String productId = Encoding.ASCII.GetString(values);

                // The product ID read from the device is matched by exact string comparison
                // against the variants in description order. With no match (-1), the selection
                // stays as it is and no message is posted.
                int variantIndex = ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceVariantCollection.DeviceVariant.FindIndex(delegate(DeviceVariantT d) { return d.ProductId == productId; });
                if (variantIndex > -1)
                {
                    //the DeviceCommParams index is calibrated to the comboboxlist
                    //so the DeviceVariant index is only calibrated to the comboboxlist if there is no access index (because of RW_DataStorage)
                    if (comboBoxDeviceVariants.Items.Count > variantIndex)
                    {
                        comboBoxDeviceVariants.SelectedIndex = variantIndex;
                    }
                    else
                    {
                        Messages.IOLinkMessage.PostMessage(PELTELOR.ElreVia.Core.Messages.Severity.Warning, Resources.Strings.ImplausibleVariant);
                        comboBoxDeviceVariants.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                environment.ParameterError.DisplayError(sender, values);
            }
        }

        /// <summary>
        /// handling of selection changes of the device variant list
        /// </summary>
        private void comboBoxDeviceVariants_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Last entry "read from device" selected
            if (comboBoxDeviceVariants.SelectedIndex > 0 && comboBoxDeviceVariants.SelectedIndex == comboBoxDeviceVariants.Items.Count - 1)
            {
                //ProdCode Selected -> Read and Set
                ParameterService service = new ReadParameterService(0x13, 0, null, new ParameterServiceCallback(this.detectCallback));
                // The read result arrives in detectCallback. Its SelectedIndex assignment raises
                // this handler again with a variant index, so no further read is started.
                environment.ServiceHandler.Work(service);
            }
            else
            {
                setDeviceVariant(comboBoxDeviceVariants.SelectedIndex);
            }
        }

        /// <summary>
        /// Shows the product data and symbol of the device variant and stores the choice, except
        /// while the page is being built from the stored choice.
        /// </summary>
        /// <param name="index">Index of the variant in the device description</param>
        private void setDeviceVariant(int index)
        {
            actualDeviceVariant = ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceVariantCollection.DeviceVariant[index];

            lbl_ProductName.Text = getNiceText(actualDeviceVariant.Name);
            txtB_ProductText.Text = actualDeviceVariant.Description != null ? getNiceText(actualDeviceVariant.Description) : "-";
            lbl_ProductID.Text = replaceEmptyString(actualDeviceVariant.ProductId);

            // the revisions are optional, their rows are shown only when given
            lbl_FirmwareRevision.Text = actualDeviceVariant.FirmwareRevision;
            lbl_FirmwareRevision.Visible = lbl_FirmwareRevision_Descr.Visible = actualDeviceVariant.FirmwareRevision != null;
            lbl_HardwareRevision.Text = actualDeviceVariant.HardwareRevision;
            lbl_HardwareRevision.Visible = lbl_HardwareRevision_Descr.Visible = actualDeviceVariant.HardwareRevision != null;

            // the installer stores each variant's symbol under "DeviceSymbol_" + ProductId
            pB_DeviceSymbol.Image = actualDeviceVariant.DeviceSymbol != null
                ? environment.GetImageFromRepos("DeviceSymbol_" + actualDeviceVariant.ProductId) : null;

            if (!_bReload)
                environment.SetParameterValue(Constants.DEVICEVARIANT, index.ToString());
        }

        /// <summary>
        /// handling of opening the connection dialog 
        /// </summary>
        private void linkConnection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click opens a new modeless dialog for the current variant, and the field then
            // refers only to the newest one.
            connectionDialog = new ConnectionDialog(environment, actualDeviceVariant.ProductId);
            connectionDialog.Show();
        }
    }
}
