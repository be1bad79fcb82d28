namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    using System.Windows.Forms;
    using PELTELOR.ElreVia.Controls.Controls;

    partial class ParameterPage
    {
        #region Component Designer generated code
        // <summary>
        ///    Required designer variable.
        ///  </summary>
        private System.ComponentModel.IContainer components = null;

        // <summary>
        ///    Clean up any resources being used.
        ///  </summary>
        ///  <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TreeTableView treeTableView;
        private ComboBox comboBoxUserRole;
        private System.Windows.Forms.Label lblUserRole;
        private ToolStripMenuItem tsmiName;
        private ToolStripMenuItem tsmiValue;
        private ToolStripMenuItem tsmiDefault;
        private ToolStripMenuItem tsmiUnit;
        private ToolStripMenuItem tsmiDirection;
        private ToolStripMenuItem tsmiDatatype;
        public Button btnSetDefaults;
        private ToolStripMenuItem readMenuItem;
        private ToolStripMenuItem writeMenuItem;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem tsmiDescription;
        private PictureBox pB_VendorLogo;
        public Button btnRead;
        private PictureBox pictureBox5;
        private ToolStripMenuItem tsmiIndex;
        private ToolStripMenuItem setDefaultMenuItem;
        private RadioButton rbDiagnosisMenu;
        private RadioButton rbIdentificationMenu;
        private RadioButton rbParameterMenu;
        private RadioButton rbObservationMenu;
        public Button btnAddGenericParam;
        public Button btnRemoveGenericParam;
        private System.Windows.Forms.ToolStripMenuItem tsmiBitOffset;
        private System.Windows.Forms.ToolStripMenuItem tsmiBitLength;
        private Timer timerButtonAction;
        public Button btnWrite;
        private ToolStripMenuItem tsmiRawValue;
        private Panel panel1;
        private ToolStripMenuItem tsmiOnlineValue;
        public Button btnSaveOnlineValue;
        private ToolStripMenuItem restoreValueToolStripMenuItem;
        private ToolStripMenuItem saveOnlineValuelStripMenuItem;
        public Button btnRestoreValue;

        // <summary>
        ///    Required method for Designer support - do not modify 
        ///    the contents of this method with the code editor.
        ///  </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterPage));
            this.treeTableView = new PELTELOR.ElreVia.Controls.Controls.TreeTableView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOnlineValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDirection = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDescription = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDatatype = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBitOffset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBitLength = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRawValue = new System.Windows.Forms.ToolStripMenuItem();
            this.readMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOnlineValuelStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxUserRole = new System.Windows.Forms.ComboBox();
            this.lblUserRole = new System.Windows.Forms.Label();
            this.pB_VendorLogo = new System.Windows.Forms.PictureBox();
            this.btnSetDefaults = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.rbDiagnosisMenu = new System.Windows.Forms.RadioButton();
            this.rbIdentificationMenu = new System.Windows.Forms.RadioButton();
            this.rbParameterMenu = new System.Windows.Forms.RadioButton();
            this.rbObservationMenu = new System.Windows.Forms.RadioButton();
            this.btnAddGenericParam = new System.Windows.Forms.Button();
            this.btnRemoveGenericParam = new System.Windows.Forms.Button();
            this.timerButtonAction = new System.Windows.Forms.Timer(this.components);
            this.btnWrite = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRestoreValue = new System.Windows.Forms.Button();
            this.btnSaveOnlineValue = new System.Windows.Forms.Button();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_VendorLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeTableView
            // 
            this.treeTableView.AllowColumnReorder = false;
            resources.ApplyResources(this.treeTableView, "treeTableView");
            this.treeTableView.AutoRestoreSelection = false;
            this.treeTableView.BackColor = System.Drawing.SystemColors.Window;
            this.treeTableView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treeTableView.ContextMenuStrip = this.contextMenu;
            this.treeTableView.DoNotShrinkColumnsAutomatically = false;
            this.treeTableView.ForceFocusOnClick = false;
            this.treeTableView.GridLines = true;
            this.treeTableView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.treeTableView.HideSelection = false;
            this.treeTableView.ImmediateEdit = false;
            this.treeTableView.Indent = 20;
            this.treeTableView.KeepColumnWidthsAdjusted = false;
            this.treeTableView.Model = null;
            this.treeTableView.MultiSelect = true;
            this.treeTableView.Name = "treeTableView";
            this.treeTableView.NoSearchStrings = false;
            this.treeTableView.OnlyWhenFocused = false;
            this.treeTableView.OpenEditOnDblClk = true;
            this.treeTableView.ReadOnly = false;
            this.treeTableView.Scrollable = true;
            this.treeTableView.ShowLines = true;
            this.treeTableView.ShowPlusMinus = true;
            this.treeTableView.ShowRootLines = true;
            this.treeTableView.ToggleOnDblClk = false;
            this.treeTableView.AfterEditAccepted += new PELTELOR.ElreVia.Controls.Controls.TreeTableViewEditEventHandler(this.treeTableView_AfterEditAccepted);
            this.treeTableView.ColumnRClick += new System.Windows.Forms.MouseEventHandler(this.treeTableView_ColumnRClick);
            this.treeTableView.SelectionChanged += new System.EventHandler(this.treeTableView_SelectionChanged);
            this.treeTableView.AfterExpand += new PELTELOR.ElreVia.Controls.Controls.TreeTableViewEventHandler(this.treeTableView_AfterExpand);
            this.treeTableView.Click += new System.EventHandler(this.treeTableView_Click);
            this.treeTableView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeTableView_MouseDown);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiName,
            this.tsmiValue,
            this.tsmiOnlineValue,
            this.tsmiDefault,
            this.tsmiUnit,
            this.tsmiDirection,
            this.tsmiDescription,
            this.tsmiIndex,
            this.tsmiDatatype,
            this.tsmiBitOffset,
            this.tsmiBitLength,
            this.tsmiRawValue,
            this.readMenuItem,
            this.writeMenuItem,
            this.setDefaultMenuItem,
            this.saveOnlineValuelStripMenuItem,
            this.restoreValueToolStripMenuItem});
            this.contextMenu.Name = "ColumChangeMenu";
            resources.ApplyResources(this.contextMenu, "contextMenu");
            // 
            // tsmiName
            // 
            resources.ApplyResources(this.tsmiName, "tsmiName");
            this.tsmiName.Name = "tsmiName";
            this.tsmiName.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiValue
            // 
            this.tsmiValue.Name = "tsmiValue";
            resources.ApplyResources(this.tsmiValue, "tsmiValue");
            this.tsmiValue.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiOnlineValue
            // 
            this.tsmiOnlineValue.Name = "tsmiOnlineValue";
            resources.ApplyResources(this.tsmiOnlineValue, "tsmiOnlineValue");
            this.tsmiOnlineValue.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiDefault
            // 
            this.tsmiDefault.Name = "tsmiDefault";
            resources.ApplyResources(this.tsmiDefault, "tsmiDefault");
            this.tsmiDefault.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiUnit
            // 
            this.tsmiUnit.Name = "tsmiUnit";
            resources.ApplyResources(this.tsmiUnit, "tsmiUnit");
            this.tsmiUnit.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiDirection
            // 
            this.tsmiDirection.Name = "tsmiDirection";
            resources.ApplyResources(this.tsmiDirection, "tsmiDirection");
            this.tsmiDirection.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiDescription
            // 
            this.tsmiDescription.Name = "tsmiDescription";
            resources.ApplyResources(this.tsmiDescription, "tsmiDescription");
            this.tsmiDescription.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiIndex
            // 
            this.tsmiIndex.Name = "tsmiIndex";
            resources.ApplyResources(this.tsmiIndex, "tsmiIndex");
            this.tsmiIndex.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiDatatype
            // 
            this.tsmiDatatype.Name = "tsmiDatatype";
            resources.ApplyResources(this.tsmiDatatype, "tsmiDatatype");
            this.tsmiDatatype.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiBitOffset
            // 
            this.tsmiBitOffset.Name = "tsmiBitOffset";
            resources.ApplyResources(this.tsmiBitOffset, "tsmiBitOffset");
            this.tsmiBitOffset.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiBitLength
            // 
            this.tsmiBitLength.Name = "tsmiBitLength";
            resources.ApplyResources(this.tsmiBitLength, "tsmiBitLength");
            this.tsmiBitLength.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // tsmiRawValue
            // 
            this.tsmiRawValue.Name = "tsmiRawValue";
            resources.ApplyResources(this.tsmiRawValue, "tsmiRawValue");
            this.tsmiRawValue.Click += new System.EventHandler(this.ChangeColumnState_Click);
            // 
            // readMenuItem
            // 
            resources.ApplyResources(this.readMenuItem, "readMenuItem");
            this.readMenuItem.Name = "readMenuItem";
            this.readMenuItem.Click += new System.EventHandler(this.readMenuItem_Click);
            // 
            // writeMenuItem
            // 
            resources.ApplyResources(this.writeMenuItem, "writeMenuItem");
            this.writeMenuItem.Name = "writeMenuItem";
            this.writeMenuItem.Click += new System.EventHandler(this.writeMenuItem_Click);
            // 
            // setDefaultMenuItem
            // 
            resources.ApplyResources(this.setDefaultMenuItem, "setDefaultMenuItem");
            this.setDefaultMenuItem.Name = "setDefaultMenuItem";
            this.setDefaultMenuItem.Click += new System.EventHandler(this.setDefaultMenuItem_Click);
            // 
            // saveOnlineValuelStripMenuItem
            // 
            resources.ApplyResources(this.saveOnlineValuelStripMenuItem, "saveOnlineValuelStripMenuItem");
            this.saveOnlineValuelStripMenuItem.Name = "saveOnlineValuelStripMenuItem";
            this.saveOnlineValuelStripMenuItem.Click += new System.EventHandler(this.saveOnlineValuelStripMenuItem_Click);
            // 
            // restoreValueToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreValueToolStripMenuItem, "restoreValueToolStripMenuItem");
            this.restoreValueToolStripMenuItem.Name = "restoreValueToolStripMenuItem";
            this.restoreValueToolStripMenuItem.Click += new System.EventHandler(this.restoreValueToolStripMenuItem_Click);
            // 
            // comboBoxUserRole
            // 
            this.comboBoxUserRole.DisplayMember = "0";
            this.comboBoxUserRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxUserRole, "comboBoxUserRole");
            this.comboBoxUserRole.Items.AddRange(new object[] {
            resources.GetString("comboBoxUserRole.Items"),
            resources.GetString("comboBoxUserRole.Items1"),
            resources.GetString("comboBoxUserRole.Items2")});
            this.comboBoxUserRole.Name = "comboBoxUserRole";
            this.comboBoxUserRole.SelectedIndexChanged += new System.EventHandler(this.comboBoxUserRole_SelectedIndexChanged);
            // 
            // lblUserRole
            // 
            resources.ApplyResources(this.lblUserRole, "lblUserRole");
            this.lblUserRole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblUserRole.Name = "lblUserRole";
            // 
            // pB_VendorLogo
            // 
            this.pB_VendorLogo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pB_VendorLogo, "pB_VendorLogo");
            this.pB_VendorLogo.Name = "pB_VendorLogo";
            this.pB_VendorLogo.TabStop = false;
            // 
            // btnSetDefaults
            // 
            this.btnSetDefaults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSetDefaults.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnSetDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnSetDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.btnSetDefaults, "btnSetDefaults");
            this.btnSetDefaults.Name = "btnSetDefaults";
            this.btnSetDefaults.UseVisualStyleBackColor = false;
            this.btnSetDefaults.Click += new System.EventHandler(this.btnSetToDefault_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRead.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnRead.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnRead.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // rbDiagnosisMenu
            // 
            this.rbDiagnosisMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.rbDiagnosisMenu, "rbDiagnosisMenu");
            this.rbDiagnosisMenu.Name = "rbDiagnosisMenu";
            this.rbDiagnosisMenu.TabStop = true;
            this.rbDiagnosisMenu.UseVisualStyleBackColor = false;
            this.rbDiagnosisMenu.CheckedChanged += new System.EventHandler(this.rbMenu_CheckedChanged);
            // 
            // rbIdentificationMenu
            // 
            this.rbIdentificationMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.rbIdentificationMenu, "rbIdentificationMenu");
            this.rbIdentificationMenu.Name = "rbIdentificationMenu";
            this.rbIdentificationMenu.TabStop = true;
            this.rbIdentificationMenu.UseVisualStyleBackColor = false;
            this.rbIdentificationMenu.CheckedChanged += new System.EventHandler(this.rbMenu_CheckedChanged);
            // 
            // rbParameterMenu
            // 
            this.rbParameterMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.rbParameterMenu, "rbParameterMenu");
            this.rbParameterMenu.Name = "rbParameterMenu";
            this.rbParameterMenu.TabStop = true;
            this.rbParameterMenu.UseVisualStyleBackColor = false;
            this.rbParameterMenu.CheckedChanged += new System.EventHandler(this.rbMenu_CheckedChanged);
            // 
            // rbObservationMenu
            // 
            this.rbObservationMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.rbObservationMenu, "rbObservationMenu");
            this.rbObservationMenu.Name = "rbObservationMenu";
            this.rbObservationMenu.TabStop = true;
            this.rbObservationMenu.UseVisualStyleBackColor = false;
            this.rbObservationMenu.CheckedChanged += new System.EventHandler(this.rbMenu_CheckedChanged);
            // 
            // btnAddGenericParam
            // 
            resources.ApplyResources(this.btnAddGenericParam, "btnAddGenericParam");
            this.btnAddGenericParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddGenericParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnAddGenericParam.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnAddGenericParam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnAddGenericParam.Name = "btnAddGenericParam";
            this.btnAddGenericParam.UseVisualStyleBackColor = false;
            this.btnAddGenericParam.Click += new System.EventHandler(this.btnAddGenericParam_Click);
            // 
            // btnRemoveGenericParam
            // 
            resources.ApplyResources(this.btnRemoveGenericParam, "btnRemoveGenericParam");
            this.btnRemoveGenericParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRemoveGenericParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnRemoveGenericParam.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnRemoveGenericParam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnRemoveGenericParam.Name = "btnRemoveGenericParam";
            this.btnRemoveGenericParam.UseVisualStyleBackColor = false;
            this.btnRemoveGenericParam.Click += new System.EventHandler(this.btnRemoveGenericParam_Click);
            // 
            // timerButtonAction
            // 
            this.timerButtonAction.Tick += new System.EventHandler(this.timerButtonAction_Tick);
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWrite.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnWrite.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnWrite.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRestoreValue);
            this.panel1.Controls.Add(this.treeTableView);
            this.panel1.Controls.Add(this.btnAddGenericParam);
            this.panel1.Controls.Add(this.btnRemoveGenericParam);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.btnRead);
            this.panel1.Controls.Add(this.btnWrite);
            this.panel1.Controls.Add(this.btnSaveOnlineValue);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnRestoreValue
            // 
            this.btnRestoreValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRestoreValue.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnRestoreValue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnRestoreValue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.btnRestoreValue, "btnRestoreValue");
            this.btnRestoreValue.Name = "btnRestoreValue";
            this.btnRestoreValue.UseVisualStyleBackColor = false;
            this.btnRestoreValue.Click += new System.EventHandler(this.btnRestoreValue_Click);
            // 
            // btnSaveOnlineValue
            // 
            this.btnSaveOnlineValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSaveOnlineValue.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.btnSaveOnlineValue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.btnSaveOnlineValue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.btnSaveOnlineValue, "btnSaveOnlineValue");
            this.btnSaveOnlineValue.Name = "btnSaveOnlineValue";
            this.btnSaveOnlineValue.UseVisualStyleBackColor = false;
            this.btnSaveOnlineValue.Click += new System.EventHandler(this.btnSaveOnlineValue_Click);
            // 
            // ParameterPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.rbIdentificationMenu);
            this.Controls.Add(this.rbDiagnosisMenu);
            this.Controls.Add(this.pB_VendorLogo);
            this.Controls.Add(this.rbParameterMenu);
            this.Controls.Add(this.rbObservationMenu);
            this.Controls.Add(this.btnSetDefaults);
            this.Controls.Add(this.comboBoxUserRole);
            this.Controls.Add(this.lblUserRole);
            this.Controls.Add(this.panel1);
            this.Name = "ParameterPage";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ParameterPage_Paint);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pB_VendorLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
