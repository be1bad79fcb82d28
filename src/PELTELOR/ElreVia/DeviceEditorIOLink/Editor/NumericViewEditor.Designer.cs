namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	partial class NumericViewEditor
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumericViewEditor));
         this.lblMaxValue = new System.Windows.Forms.Label();
         this.lblPostfix = new System.Windows.Forms.Label();
         this.textBoxValue = new System.Windows.Forms.TextBox();
         this.listBoxValueItems = new System.Windows.Forms.ListBox();
         this.helpProvider1 = new System.Windows.Forms.HelpProvider();
         this.btnOK = new System.Windows.Forms.Button();
         this.btnCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // lblMaxValue
         // 
         resources.ApplyResources(this.lblMaxValue, "lblMaxValue");
         this.lblMaxValue.Name = "lblMaxValue";
         // 
         // lblPostfix
         // 
         resources.ApplyResources(this.lblPostfix, "lblPostfix");
         this.lblPostfix.Name = "lblPostfix";
         // 
         // textBoxValue
         // 
         resources.ApplyResources(this.textBoxValue, "textBoxValue");
         this.textBoxValue.Name = "textBoxValue";
         this.textBoxValue.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
         // 
         // listBoxValueItems
         // 
         resources.ApplyResources(this.listBoxValueItems, "listBoxValueItems");
         this.listBoxValueItems.BackColor = System.Drawing.SystemColors.Info;
         this.listBoxValueItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.listBoxValueItems.FormattingEnabled = true;
         this.listBoxValueItems.Name = "listBoxValueItems";
         this.listBoxValueItems.SelectedIndexChanged += new System.EventHandler(this.listBoxValueItems_SelectedIndexChanged);
         this.listBoxValueItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxValueRanges_MouseDoubleClick);
         // 
         // btnOK
         // 
         resources.ApplyResources(this.btnOK, "btnOK");
         this.btnOK.Name = "btnOK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         // 
         // btnCancel
         // 
         resources.ApplyResources(this.btnCancel, "btnCancel");
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.SystemColors.Control;
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnOK);
         this.Controls.Add(this.textBoxValue);
         this.Controls.Add(this.listBoxValueItems);
         this.Controls.Add(this.lblPostfix);
         this.Controls.Add(this.lblMaxValue);
         this.Name = "NumericViewEditor";
         this.Load += new System.EventHandler(this.NumericViewEditor_Load);
         this.Controls.SetChildIndex(this.lblMaxValue, 0);
         this.Controls.SetChildIndex(this.lblPostfix, 0);
         this.Controls.SetChildIndex(this.listBoxValueItems, 0);
         this.Controls.SetChildIndex(this.textBoxValue, 0);
         this.Controls.SetChildIndex(this.btnOK, 0);
         this.Controls.SetChildIndex(this.btnCancel, 0);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private System.Windows.Forms.Label lblMaxValue;
      private System.Windows.Forms.Label lblPostfix;
      private System.Windows.Forms.TextBox textBoxValue;
      private System.Windows.Forms.ListBox listBoxValueItems;
      private System.Windows.Forms.HelpProvider helpProvider1;
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.Button btnCancel;
   }
}
