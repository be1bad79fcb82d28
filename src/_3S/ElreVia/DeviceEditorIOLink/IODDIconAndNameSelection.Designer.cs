namespace _3S.ElreVia.DeviceEditorIOLink
{
	partial class IODDIconAndNameSelection
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);

			components = null;
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControls = new System.Windows.Forms.GroupBox();
			this.name = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.DI_IODDName_abbreviation = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.descrIODDName = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.DI_IODDName_description = new System.Windows.Forms.TextBox();
			this.DI_IODDName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DI_IODD_English = new System.Windows.Forms.RadioButton();
			this.DI_IODD_translated = new System.Windows.Forms.RadioButton();
			this.language = new System.Windows.Forms.GroupBox();
			this.language_selection = new System.Windows.Forms.ComboBox();
			this.panel = new System.Windows.Forms.Panel();
			this.numPixelsY = new System.Windows.Forms.NumericUpDown();
			this.numPixelsX = new System.Windows.Forms.NumericUpDown();
			this.subPanel = new System.Windows.Forms.Panel();
			this.ImagePanel = new System.Windows.Forms.Panel();
			this._groupImage = new System.Windows.Forms.GroupBox();
			this.btn_select_display = new System.Windows.Forms.Button();
			this.dropDown_display_names = new System.Windows.Forms.ComboBox();
			this.IODDPictureDescriptions = new System.Windows.Forms.TextBox();
			this.btn_edit_image = new System.Windows.Forms.Button();
			this.groupControls.SuspendLayout();
			this.name.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.language.SuspendLayout();
			this.panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPixelsY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPixelsX)).BeginInit();
			this._groupImage.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControls
			// 
			this.groupControls.Controls.Add(this.name);
			this.groupControls.Controls.Add(this.language);
			this.groupControls.Controls.Add(this.panel);
			this.groupControls.Controls.Add(this._groupImage);
			this.groupControls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControls.Location = new System.Drawing.Point(0, 0);
			this.groupControls.Name = "groupControls";
			this.groupControls.Size = new System.Drawing.Size(532, 532);
			this.groupControls.TabIndex = 21;
			this.groupControls.TabStop = false;
			// 
			// name
			// 
			this.name.Controls.Add(this.groupBox4);
			this.name.Controls.Add(this.descrIODDName);
			this.name.Controls.Add(this.groupBox3);
			this.name.Location = new System.Drawing.Point(12, 19);
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(512, 285);
			this.name.TabIndex = 154;
			this.name.TabStop = false;
			this.name.Text = "*display name";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.DI_IODDName_abbreviation);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Location = new System.Drawing.Point(6, 199);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(500, 41);
			this.groupBox4.TabIndex = 158;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "*language dependent";
			// 
			// DI_IODDName_abbreviation
			// 
			this.DI_IODDName_abbreviation.CausesValidation = false;
			this.DI_IODDName_abbreviation.Location = new System.Drawing.Point(129, 14);
			this.DI_IODDName_abbreviation.Name = "DI_IODDName_abbreviation";
			this.DI_IODDName_abbreviation.Size = new System.Drawing.Size(100, 20);
			this.DI_IODDName_abbreviation.TabIndex = 156;
			this.DI_IODDName_abbreviation.TextChanged += new System.EventHandler(this.DIIODDName_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(26, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.TabIndex = 155;
			this.label1.Text = "short name:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 23);
			this.label3.TabIndex = 0;
			// 
			// descrIODDName
			// 
			this.descrIODDName.CausesValidation = false;
			this.descrIODDName.Location = new System.Drawing.Point(135, 245);
			this.descrIODDName.Multiline = true;
			this.descrIODDName.Name = "descrIODDName";
			this.descrIODDName.Size = new System.Drawing.Size(371, 34);
			this.descrIODDName.TabIndex = 157;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.DI_IODDName_description);
			this.groupBox3.Controls.Add(this.DI_IODDName);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.DI_IODD_English);
			this.groupBox3.Controls.Add(this.DI_IODD_translated);
			this.groupBox3.Location = new System.Drawing.Point(7, 19);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(498, 170);
			this.groupBox3.TabIndex = 155;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Name";
			// 
			// DI_IODDName_description
			// 
			this.DI_IODDName_description.Location = new System.Drawing.Point(139, 128);
			this.DI_IODDName_description.Multiline = true;
			this.DI_IODDName_description.Name = "DI_IODDName_description";
			this.DI_IODDName_description.Size = new System.Drawing.Size(352, 36);
			this.DI_IODDName_description.TabIndex = 157;
			this.DI_IODDName_description.TextChanged += new System.EventHandler(this.DIIODDName_DescriptionChanged);
			// 
			// DI_IODDName
			// 
			this.DI_IODDName.Location = new System.Drawing.Point(139, 53);
			this.DI_IODDName.Name = "DI_IODDName";
			this.DI_IODDName.Size = new System.Drawing.Size(353, 20);
			this.DI_IODDName.TabIndex = 156;
			this.DI_IODDName.TextChanged += new System.EventHandler(this.DIIODDName_TextChanged);
			this.DI_IODDName.Validating += new System.ComponentModel.CancelEventHandler(this.DIIODDName_validating);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(136, 112);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(121, 12);
			this.label2.TabIndex = 155;
			this.label2.Text = "description";
			// 
			// DI_IODD_English
			// 
			this.DI_IODD_English.Location = new System.Drawing.Point(33, 53);
			this.DI_IODD_English.Name = "DI_IODD_English";
			this.DI_IODD_English.Size = new System.Drawing.Size(90, 48);
			this.DI_IODD_English.TabIndex = 0;
			this.DI_IODD_English.TabStop = true;
			this.DI_IODD_English.Text = "English";
			this.DI_IODD_English.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
			// 
			// DI_IODD_translated
			// 
			this.DI_IODD_translated.Location = new System.Drawing.Point(33, 101);
			this.DI_IODD_translated.Name = "DI_IODD_translated";
			this.DI_IODD_translated.Size = new System.Drawing.Size(90, 53);
			this.DI_IODD_translated.TabIndex = 1;
			this.DI_IODD_translated.TabStop = true;
			this.DI_IODD_translated.Text = "selected language";
			this.DI_IODD_translated.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
			// 
			// language
			// 
			this.language.Controls.Add(this.language_selection);
			this.language.Location = new System.Drawing.Point(9, 347);
			this.language.Name = "language";
			this.language.Size = new System.Drawing.Size(512, 43);
			this.language.TabIndex = 153;
			this.language.TabStop = false;
			this.language.Text = "language";
			// 
			// language_selection
			// 
			this.language_selection.Location = new System.Drawing.Point(6, 16);
			this.language_selection.Name = "language_selection";
			this.language_selection.Size = new System.Drawing.Size(293, 21);
			this.language_selection.TabIndex = 157;
			this.language_selection.SelectedIndexChanged += new System.EventHandler(this.language_selection_SelectedIndexChanged);
			// 
			// panel
			// 
			this.panel.Controls.Add(this.numPixelsY);
			this.panel.Controls.Add(this.numPixelsX);
			this.panel.Controls.Add(this.subPanel);
			this.panel.Controls.Add(this.ImagePanel);
			this.panel.Location = new System.Drawing.Point(9, 390);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(512, 128);
			this.panel.TabIndex = 152;
			// 
			// numPixelsY
			// 
			this.numPixelsY.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numPixelsY.Location = new System.Drawing.Point(450, 104);
			this.numPixelsY.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			this.numPixelsY.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numPixelsY.Name = "numPixelsY";
			this.numPixelsY.Size = new System.Drawing.Size(59, 20);
			this.numPixelsY.TabIndex = 157;
			this.numPixelsY.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numPixelsY.ValueChanged += new System.EventHandler(this.numPixelsY_onChanged);
			// 
			// numPixelsX
			// 
			this.numPixelsX.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numPixelsX.Location = new System.Drawing.Point(279, 104);
			this.numPixelsX.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			this.numPixelsX.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numPixelsX.Name = "numPixelsX";
			this.numPixelsX.Size = new System.Drawing.Size(59, 20);
			this.numPixelsX.TabIndex = 156;
			this.numPixelsX.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numPixelsX.ValueChanged += new System.EventHandler(this.numPixelsX_onChanged);
			// 
			// subPanel
			// 
			this.subPanel.BackColor = System.Drawing.Color.Black;
			this.subPanel.Location = new System.Drawing.Point(350, 4);
			this.subPanel.Name = "subPanel";
			this.subPanel.Size = new System.Drawing.Size(120, 120);
			this.subPanel.TabIndex = 0;
			this.subPanel.Visible = false;
			// 
			// ImagePanel
			// 
			this.ImagePanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.ImagePanel.Location = new System.Drawing.Point(0, 0);
			this.ImagePanel.Name = "ImagePanel";
			this.ImagePanel.Size = new System.Drawing.Size(256, 128);
			this.ImagePanel.TabIndex = 0;
			// 
			// _groupImage
			// 
			this._groupImage.Controls.Add(this.btn_select_display);
			this._groupImage.Controls.Add(this.dropDown_display_names);
			this._groupImage.Controls.Add(this.IODDPictureDescriptions);
			this._groupImage.Controls.Add(this.btn_edit_image);
			this._groupImage.Location = new System.Drawing.Point(9, 305);
			this._groupImage.Name = "_groupImage";
			this._groupImage.Size = new System.Drawing.Size(512, 38);
			this._groupImage.TabIndex = 151;
			this._groupImage.TabStop = false;
			this._groupImage.Text = "image";
			// 
			// btn_select_display
			// 
			this.btn_select_display.Location = new System.Drawing.Point(313, 15);
			this.btn_select_display.Name = "btn_select_display";
			this.btn_select_display.Size = new System.Drawing.Size(110, 20);
			this.btn_select_display.TabIndex = 160;
			this.btn_select_display.Text = "select display";
			this.btn_select_display.Click += new System.EventHandler(this.btn_select_display_Click);
			// 
			// dropDown_display_names
			// 
			this.dropDown_display_names.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dropDown_display_names.Location = new System.Drawing.Point(167, 14);
			this.dropDown_display_names.Name = "dropDown_display_names";
			this.dropDown_display_names.Size = new System.Drawing.Size(120, 21);
			this.dropDown_display_names.TabIndex = 159;
			// 
			// IODDPictureDescriptions
			// 
			this.IODDPictureDescriptions.BackColor = System.Drawing.SystemColors.Window;
			this.IODDPictureDescriptions.Location = new System.Drawing.Point(3, 14);
			this.IODDPictureDescriptions.Name = "IODDPictureDescriptions";
			this.IODDPictureDescriptions.Size = new System.Drawing.Size(158, 20);
			this.IODDPictureDescriptions.TabIndex = 155;
			this.IODDPictureDescriptions.Visible = false;
			this.IODDPictureDescriptions.Leave += new System.EventHandler(this.IODDPictureDescriptions_Leave);
			// 
			// btn_edit_image
			// 
			this.btn_edit_image.Location = new System.Drawing.Point(429, 16);
			this.btn_edit_image.Name = "btn_edit_image";
			this.btn_edit_image.Size = new System.Drawing.Size(76, 19);
			this.btn_edit_image.TabIndex = 158;
			this.btn_edit_image.Text = "*edit image";
			this.btn_edit_image.Click += new System.EventHandler(this.btn_edit_image_Click);
			// 
			// IODDIconAndNameSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControls);
			this.Name = "IODDIconAndNameSelection";
			this.Size = new System.Drawing.Size(532, 532);
			this.groupControls.ResumeLayout(false);
			this.name.ResumeLayout(false);
			this.name.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.language.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPixelsY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPixelsX)).EndInit();
			this._groupImage.ResumeLayout(false);
			this._groupImage.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupControls;
		private System.Windows.Forms.GroupBox name;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox DI_IODDName_abbreviation;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox descrIODDName;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox DI_IODDName_description;
		private System.Windows.Forms.TextBox DI_IODDName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton DI_IODD_English;
		private System.Windows.Forms.RadioButton DI_IODD_translated;
		private System.Windows.Forms.GroupBox language;
		private System.Windows.Forms.ComboBox language_selection;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.NumericUpDown numPixelsY;
		private System.Windows.Forms.NumericUpDown numPixelsX;
		private System.Windows.Forms.Panel subPanel;
		private System.Windows.Forms.Panel ImagePanel;
		private System.Windows.Forms.GroupBox _groupImage;
		private System.Windows.Forms.Button btn_select_display;
		private System.Windows.Forms.ComboBox dropDown_display_names;
		private System.Windows.Forms.TextBox IODDPictureDescriptions;
		private System.Windows.Forms.Button btn_edit_image;
	}
}
