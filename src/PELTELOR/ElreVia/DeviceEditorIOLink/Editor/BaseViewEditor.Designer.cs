namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	partial class BaseViewEditor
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseViewEditor));
         this.helpProvider1 = new System.Windows.Forms.HelpProvider();
         this.panelTitleBar = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         // 
         // panelTitleBar
         // 
         resources.ApplyResources(this.panelTitleBar, "panelTitleBar");
         this.panelTitleBar.BackColor = System.Drawing.SystemColors.Window;
         this.panelTitleBar.Cursor = System.Windows.Forms.Cursors.SizeAll;
         this.panelTitleBar.Name = "panelTitleBar";
         this.panelTitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitleBar_MouseDown);
         this.panelTitleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitleBar_MouseMove);
         this.panelTitleBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitleBar_MouseUp);
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.SystemColors.Control;
         this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.Controls.Add(this.panelTitleBar);
         this.Name = "BaseViewEditor";
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.HelpProvider helpProvider1;
      private System.Windows.Forms.Panel panelTitleBar;

   }
}
