namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    partial class DeviceInfoPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfoPage));
            this.lbl_5 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.lbl_DeviceID = new System.Windows.Forms.Label();
            this.lbl_VendorText = new System.Windows.Forms.Label();
            this.lbl_6 = new System.Windows.Forms.Label();
            this.lbl_DeviceFamily = new System.Windows.Forms.Label();
            this.pB_DeviceSymbol = new System.Windows.Forms.PictureBox();
            this.pB_VendorLogo = new System.Windows.Forms.PictureBox();
            this.lbl_FirmwareRevision = new System.Windows.Forms.Label();
            this.lbl_HardwareRevision = new System.Windows.Forms.Label();
            this.linklbl_VendorURL = new System.Windows.Forms.LinkLabel();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.lbl_11 = new System.Windows.Forms.Label();
            this.lbl_FirmwareRevision_Descr = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.lbl_HardwareRevision_Descr = new System.Windows.Forms.Label();
            this.lbl_VendorName = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_ProductName = new System.Windows.Forms.Label();
            this.lbl_VendorID = new System.Windows.Forms.Label();
            this.lbl_7 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtB_ProductText = new System.Windows.Forms.TextBox();
            this.comboBoxDeviceVariants = new System.Windows.Forms.ComboBox();
            this.lbl_ProductID = new System.Windows.Forms.Label();
            this.lbl_ioddVersion = new System.Windows.Forms.Label();
            this.linkConnection = new System.Windows.Forms.LinkLabel();
            this.lbl_CompDevIDs = new System.Windows.Forms.Label();
            this.lbl_CompatibleDevices = new System.Windows.Forms.Label();
			this.panelProfiles = new System.Windows.Forms.Panel();
			this.listBoxProfile = new System.Windows.Forms.ListBox();
			this.lblProfileCharacteristic = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pB_DeviceSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_VendorLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.panelProfiles.SuspendLayout();
			this.SuspendLayout();
            //
            // lbl_5
            //
            resources.ApplyResources(this.lbl_5, "lbl_5");
            this.lbl_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_5.Name = "lbl_5";
            //
            // lbl_4
            //
            resources.ApplyResources(this.lbl_4, "lbl_4");
            this.lbl_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_4.Name = "lbl_4";
            //
            // lbl_DeviceID
            //
            resources.ApplyResources(this.lbl_DeviceID, "lbl_DeviceID");
            this.lbl_DeviceID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_DeviceID.Name = "lbl_DeviceID";
            //
            // lbl_VendorText
            //
            resources.ApplyResources(this.lbl_VendorText, "lbl_VendorText");
            this.lbl_VendorText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_VendorText.Name = "lbl_VendorText";
            //
            // lbl_6
            //
            resources.ApplyResources(this.lbl_6, "lbl_6");
            this.lbl_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_6.Name = "lbl_6";
            //
            // lbl_DeviceFamily
            //
            resources.ApplyResources(this.lbl_DeviceFamily, "lbl_DeviceFamily");
            this.lbl_DeviceFamily.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_DeviceFamily.Name = "lbl_DeviceFamily";
            //
            // pB_DeviceSymbol
            //
            this.pB_DeviceSymbol.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pB_DeviceSymbol, "pB_DeviceSymbol");
            this.pB_DeviceSymbol.Name = "pB_DeviceSymbol";
            this.pB_DeviceSymbol.TabStop = false;
            //
            // pB_VendorLogo
            //
            this.pB_VendorLogo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pB_VendorLogo, "pB_VendorLogo");
            this.pB_VendorLogo.Name = "pB_VendorLogo";
            this.pB_VendorLogo.TabStop = false;
            //
            // lbl_FirmwareRevision
            //
            resources.ApplyResources(this.lbl_FirmwareRevision, "lbl_FirmwareRevision");
            this.lbl_FirmwareRevision.Name = "lbl_FirmwareRevision";
            //
            // lbl_HardwareRevision
            //
            resources.ApplyResources(this.lbl_HardwareRevision, "lbl_HardwareRevision");
            this.lbl_HardwareRevision.Name = "lbl_HardwareRevision";
            //
            // linklbl_VendorURL
            //
            resources.ApplyResources(this.linklbl_VendorURL, "linklbl_VendorURL");
            this.linklbl_VendorURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.linklbl_VendorURL.Name = "linklbl_VendorURL";
            this.linklbl_VendorURL.TabStop = true;
            this.linklbl_VendorURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklbl_VendorURL_LinkClicked);
            //
            // lbl_3
            //
            resources.ApplyResources(this.lbl_3, "lbl_3");
            this.lbl_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_3.Name = "lbl_3";
            //
            // lbl_11
            //
            resources.ApplyResources(this.lbl_11, "lbl_11");
            this.lbl_11.Name = "lbl_11";
            //
            // lbl_FirmwareRevision_Descr
            //
            resources.ApplyResources(this.lbl_FirmwareRevision_Descr, "lbl_FirmwareRevision_Descr");
            this.lbl_FirmwareRevision_Descr.Name = "lbl_FirmwareRevision_Descr";
            //
            // lbl_1
            //
            resources.ApplyResources(this.lbl_1, "lbl_1");
            this.lbl_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_1.Name = "lbl_1";
            //
            // lbl_HardwareRevision_Descr
            //
            resources.ApplyResources(this.lbl_HardwareRevision_Descr, "lbl_HardwareRevision_Descr");
            this.lbl_HardwareRevision_Descr.Name = "lbl_HardwareRevision_Descr";
            //
            // lbl_VendorName
            //
            resources.ApplyResources(this.lbl_VendorName, "lbl_VendorName");
            this.lbl_VendorName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_VendorName.Name = "lbl_VendorName";
            //
            // lbl_2
            //
            resources.ApplyResources(this.lbl_2, "lbl_2");
            this.lbl_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_2.Name = "lbl_2";
            //
            // lbl_ProductName
            //
            resources.ApplyResources(this.lbl_ProductName, "lbl_ProductName");
            this.lbl_ProductName.Name = "lbl_ProductName";
            //
            // lbl_VendorID
            //
            resources.ApplyResources(this.lbl_VendorID, "lbl_VendorID");
            this.lbl_VendorID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_VendorID.Name = "lbl_VendorID";
            //
            // lbl_7
            //
            resources.ApplyResources(this.lbl_7, "lbl_7");
            this.lbl_7.Name = "lbl_7";
            //
            // pictureBox5
            //
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            //
            // pictureBox4
            //
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            //
            // pictureBox3
            //
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            //
            // txtB_ProductText
            //
            this.txtB_ProductText.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtB_ProductText, "txtB_ProductText");
            this.txtB_ProductText.Name = "txtB_ProductText";
            this.txtB_ProductText.ReadOnly = true;
            //
            // comboBoxDeviceVariants
            //
            this.comboBoxDeviceVariants.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxDeviceVariants, "comboBoxDeviceVariants");
            this.comboBoxDeviceVariants.Name = "comboBoxDeviceVariants";
            this.comboBoxDeviceVariants.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceVariants_SelectedIndexChanged);
            //
            // lbl_ProductID
            //
            resources.ApplyResources(this.lbl_ProductID, "lbl_ProductID");
            this.lbl_ProductID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_ProductID.Name = "lbl_ProductID";
            //
            // lbl_ioddVersion
            //
            resources.ApplyResources(this.lbl_ioddVersion, "lbl_ioddVersion");
            this.lbl_ioddVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_ioddVersion.Name = "lbl_ioddVersion";
            //
            // linkConnection
            //
            resources.ApplyResources(this.linkConnection, "linkConnection");
            this.linkConnection.BackColor = System.Drawing.SystemColors.Control;
            this.linkConnection.Name = "linkConnection";
            this.linkConnection.TabStop = true;
            this.linkConnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkConnection_LinkClicked);
            //
            // lbl_CompDevIDs
            //
            resources.ApplyResources(this.lbl_CompDevIDs, "lbl_CompDevIDs");
            this.lbl_CompDevIDs.Name = "lbl_CompDevIDs";
            //
            // lbl_CompatibleDevices
            //
            resources.ApplyResources(this.lbl_CompatibleDevices, "lbl_CompatibleDevices");
            this.lbl_CompatibleDevices.Name = "lbl_CompatibleDevices";
			//
			// panelProfiles
			//
			resources.ApplyResources(this.panelProfiles, "panelProfiles");
			this.panelProfiles.Controls.Add(this.listBoxProfile);
			this.panelProfiles.Controls.Add(this.lblProfileCharacteristic);
			this.panelProfiles.Name = "panelProfiles";
			//
			// listBoxProfile
			//
			this.listBoxProfile.BackColor = System.Drawing.SystemColors.Control;
			this.listBoxProfile.FormattingEnabled = true;
			resources.ApplyResources(this.listBoxProfile, "listBoxProfile");
			this.listBoxProfile.Name = "listBoxProfile";
			//
			// lblProfileCharacteristic
			//
			resources.ApplyResources(this.lblProfileCharacteristic, "lblProfileCharacteristic");
			this.lblProfileCharacteristic.Name = "lblProfileCharacteristic";
			//
			// $this
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelProfiles);
            this.Controls.Add(this.lbl_CompatibleDevices);
            this.Controls.Add(this.lbl_CompDevIDs);
            this.Controls.Add(this.linkConnection);
            this.Controls.Add(this.lbl_ioddVersion);
            this.Controls.Add(this.lbl_ProductID);
            this.Controls.Add(this.comboBoxDeviceVariants);
            this.Controls.Add(this.txtB_ProductText);
            this.Controls.Add(this.lbl_FirmwareRevision);
            this.Controls.Add(this.lbl_HardwareRevision);
            this.Controls.Add(this.lbl_11);
            this.Controls.Add(this.lbl_FirmwareRevision_Descr);
            this.Controls.Add(this.lbl_HardwareRevision_Descr);
            this.Controls.Add(this.lbl_ProductName);
            this.Controls.Add(this.lbl_7);
            this.Controls.Add(this.lbl_5);
            this.Controls.Add(this.lbl_4);
            this.Controls.Add(this.lbl_DeviceID);
            this.Controls.Add(this.lbl_VendorText);
            this.Controls.Add(this.lbl_6);
            this.Controls.Add(this.lbl_DeviceFamily);
            this.Controls.Add(this.pB_DeviceSymbol);
            this.Controls.Add(this.pB_VendorLogo);
            this.Controls.Add(this.linklbl_VendorURL);
            this.Controls.Add(this.lbl_3);
            this.Controls.Add(this.lbl_1);
            this.Controls.Add(this.lbl_VendorName);
            this.Controls.Add(this.lbl_2);
            this.Controls.Add(this.lbl_VendorID);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Name = "DeviceInfoPage";
            ((System.ComponentModel.ISupportInitialize)(this.pB_DeviceSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_VendorLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.panelProfiles.ResumeLayout(false);
			this.panelProfiles.PerformLayout();
			this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_5;
        private System.Windows.Forms.Label lbl_4;
        private System.Windows.Forms.Label lbl_DeviceID;
        private System.Windows.Forms.Label lbl_VendorText;
        private System.Windows.Forms.Label lbl_6;
        private System.Windows.Forms.Label lbl_DeviceFamily;
        private System.Windows.Forms.PictureBox pB_DeviceSymbol;
        private System.Windows.Forms.PictureBox pB_VendorLogo;
        private System.Windows.Forms.Label lbl_FirmwareRevision;
        private System.Windows.Forms.Label lbl_HardwareRevision;
        private System.Windows.Forms.LinkLabel linklbl_VendorURL;
        private System.Windows.Forms.Label lbl_3;
        private System.Windows.Forms.Label lbl_11;
        private System.Windows.Forms.Label lbl_FirmwareRevision_Descr;
        private System.Windows.Forms.Label lbl_1;
        private System.Windows.Forms.Label lbl_HardwareRevision_Descr;
        private System.Windows.Forms.Label lbl_VendorName;
        private System.Windows.Forms.Label lbl_2;
        private System.Windows.Forms.Label lbl_ProductName;
        private System.Windows.Forms.Label lbl_VendorID;
        private System.Windows.Forms.Label lbl_7;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtB_ProductText;
        private System.Windows.Forms.ComboBox comboBoxDeviceVariants;
        private System.Windows.Forms.Label lbl_ProductID;
        private System.Windows.Forms.Label lbl_ioddVersion;
        private System.Windows.Forms.LinkLabel linkConnection;
        private System.Windows.Forms.Label lbl_CompDevIDs;
		private System.Windows.Forms.Label lbl_CompatibleDevices;
		private System.Windows.Forms.Panel panelProfiles;
		private System.Windows.Forms.Label lblProfileCharacteristic;
		private System.Windows.Forms.ListBox listBoxProfile;
	}
}
