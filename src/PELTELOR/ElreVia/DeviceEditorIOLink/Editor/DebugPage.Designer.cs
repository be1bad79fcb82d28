using System;
using System.Collections.Generic;
using System.Text;

using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	partial class DebugPage
	{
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

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebugPage));
            this.lblIndex = new System.Windows.Forms.Label();
            this.lblSubindex = new System.Windows.Forms.Label();
            this.lblValues = new System.Windows.Forms.Label();
            this.txtboxIndex = new System.Windows.Forms.TextBox();
            this.txtboxValues = new System.Windows.Forms.TextBox();
            this.txtboxSubindex = new System.Windows.Forms.TextBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.cmbboxHexDec = new System.Windows.Forms.ComboBox();
            this.cmbboxReadWrite = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblIndex
            // 
            resources.ApplyResources(this.lblIndex, "lblIndex");
            this.lblIndex.Name = "lblIndex";
            // 
            // lblSubindex
            // 
            resources.ApplyResources(this.lblSubindex, "lblSubindex");
            this.lblSubindex.Name = "lblSubindex";
            // 
            // lblValues
            // 
            resources.ApplyResources(this.lblValues, "lblValues");
            this.lblValues.Name = "lblValues";
            // 
            // txtboxIndex
            // 
            resources.ApplyResources(this.txtboxIndex, "txtboxIndex");
            this.txtboxIndex.Name = "txtboxIndex";
            // 
            // txtboxValues
            // 
            resources.ApplyResources(this.txtboxValues, "txtboxValues");
            this.txtboxValues.Name = "txtboxValues";
            // 
            // txtboxSubindex
            // 
            resources.ApplyResources(this.txtboxSubindex, "txtboxSubindex");
            this.txtboxSubindex.Name = "txtboxSubindex";
            // 
            // btnExecute
            // 
            resources.ApplyResources(this.btnExecute, "btnExecute");
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // cmbboxHexDec
            // 
            this.cmbboxHexDec.FormattingEnabled = true;
            this.cmbboxHexDec.Items.AddRange(new object[] {
            resources.GetString("cmbboxHexDec.Items"),
            resources.GetString("cmbboxHexDec.Items1")});
            resources.ApplyResources(this.cmbboxHexDec, "cmbboxHexDec");
            this.cmbboxHexDec.Name = "cmbboxHexDec";
            // 
            // cmbboxReadWrite
            // 
            this.cmbboxReadWrite.FormattingEnabled = true;
            this.cmbboxReadWrite.Items.AddRange(new object[] {
            resources.GetString("cmbboxReadWrite.Items"),
            resources.GetString("cmbboxReadWrite.Items1")});
            resources.ApplyResources(this.cmbboxReadWrite, "cmbboxReadWrite");
            this.cmbboxReadWrite.Name = "cmbboxReadWrite";
            this.cmbboxReadWrite.SelectedIndexChanged += new System.EventHandler(this.cmbboxReadWrite_SelectedIndexChanged);
            // 
            // DebugPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbboxReadWrite);
            this.Controls.Add(this.cmbboxHexDec);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.txtboxSubindex);
            this.Controls.Add(this.txtboxValues);
            this.Controls.Add(this.txtboxIndex);
            this.Controls.Add(this.lblValues);
            this.Controls.Add(this.lblSubindex);
            this.Controls.Add(this.lblIndex);
            this.Name = "DebugPage";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblIndex;
		private System.Windows.Forms.Label lblSubindex;
		private System.Windows.Forms.Label lblValues;
		private System.Windows.Forms.TextBox txtboxIndex;
		private System.Windows.Forms.TextBox txtboxValues;
		private System.Windows.Forms.TextBox txtboxSubindex;
		private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.ComboBox cmbboxHexDec;
        private System.Windows.Forms.ComboBox cmbboxReadWrite;
		
	}
}
