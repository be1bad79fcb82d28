using System;
using System.Collections.Generic;
using System.Text;

using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	partial class AddParameterDialog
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

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddParameterDialog));
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblDatatype = new System.Windows.Forms.Label();
			this.lblBitLength = new System.Windows.Forms.Label();
			this.comboBoxDatatype = new System.Windows.Forms.ComboBox();
			this.lblFixedLength = new System.Windows.Forms.Label();
			this.lblEncoding = new System.Windows.Forms.Label();
			this.rbUTF8 = new System.Windows.Forms.RadioButton();
			this.rbUSASCII = new System.Windows.Forms.RadioButton();
			this.numBitLength = new System.Windows.Forms.NumericUpDown();
			this.numFixedLength = new System.Windows.Forms.NumericUpDown();
			this.numIndex = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.numSubindex = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.rbRW = new System.Windows.Forms.RadioButton();
			this.rbRO = new System.Windows.Forms.RadioButton();
			this.rbWO = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.numBitLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFixedLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSubindex)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// lblDatatype
			// 
			resources.ApplyResources(this.lblDatatype, "lblDatatype");
			this.lblDatatype.Name = "lblDatatype";
			// 
			// lblBitLength
			// 
			resources.ApplyResources(this.lblBitLength, "lblBitLength");
			this.lblBitLength.Name = "lblBitLength";
			// 
			// comboBoxDatatype
			// 
			this.comboBoxDatatype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDatatype.FormattingEnabled = true;
			this.comboBoxDatatype.Items.AddRange(new object[] {
            resources.GetString("comboBoxDatatype.Items"),
            resources.GetString("comboBoxDatatype.Items1"),
            resources.GetString("comboBoxDatatype.Items2"),
            resources.GetString("comboBoxDatatype.Items3"),
            resources.GetString("comboBoxDatatype.Items4"),
            resources.GetString("comboBoxDatatype.Items5"),
            resources.GetString("comboBoxDatatype.Items6"),
            resources.GetString("comboBoxDatatype.Items7")});
			resources.ApplyResources(this.comboBoxDatatype, "comboBoxDatatype");
			this.comboBoxDatatype.Name = "comboBoxDatatype";
			this.comboBoxDatatype.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatatype_SelectedIndexChanged);
			// 
			// lblFixedLength
			// 
			resources.ApplyResources(this.lblFixedLength, "lblFixedLength");
			this.lblFixedLength.Name = "lblFixedLength";
			// 
			// lblEncoding
			// 
			resources.ApplyResources(this.lblEncoding, "lblEncoding");
			this.lblEncoding.Name = "lblEncoding";
			// 
			// rbUTF8
			// 
			resources.ApplyResources(this.rbUTF8, "rbUTF8");
			this.rbUTF8.Name = "rbUTF8";
			this.rbUTF8.UseVisualStyleBackColor = true;
			// 
			// rbUSASCII
			// 
			resources.ApplyResources(this.rbUSASCII, "rbUSASCII");
			this.rbUSASCII.Checked = true;
			this.rbUSASCII.Name = "rbUSASCII";
			this.rbUSASCII.TabStop = true;
			this.rbUSASCII.UseVisualStyleBackColor = true;
			// 
			// numBitLength
			// 
			resources.ApplyResources(this.numBitLength, "numBitLength");
			this.numBitLength.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
			this.numBitLength.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numBitLength.Name = "numBitLength";
			this.numBitLength.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// numFixedLength
			// 
			resources.ApplyResources(this.numFixedLength, "numFixedLength");
			this.numFixedLength.Maximum = new decimal(new int[] {
            232,
            0,
            0,
            0});
			this.numFixedLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numFixedLength.Name = "numFixedLength";
			this.numFixedLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numIndex
			// 
			resources.ApplyResources(this.numIndex, "numIndex");
			this.numIndex.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numIndex.Minimum = new decimal(new int[] {
            64,
            0,
            0,
            0});
			this.numIndex.Name = "numIndex";
			this.numIndex.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// numSubindex
			// 
			resources.ApplyResources(this.numSubindex, "numSubindex");
			this.numSubindex.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numSubindex.Name = "numSubindex";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// rbRW
			// 
			resources.ApplyResources(this.rbRW, "rbRW");
			this.rbRW.Checked = true;
			this.rbRW.Name = "rbRW";
			this.rbRW.TabStop = true;
			this.rbRW.UseVisualStyleBackColor = true;
			// 
			// rbRO
			// 
			resources.ApplyResources(this.rbRO, "rbRO");
			this.rbRO.Name = "rbRO";
			this.rbRO.UseVisualStyleBackColor = true;
			// 
			// rbWO
			// 
			resources.ApplyResources(this.rbWO, "rbWO");
			this.rbWO.Name = "rbWO";
			this.rbWO.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbWO);
			this.panel1.Controls.Add(this.rbRW);
			this.panel1.Controls.Add(this.rbRO);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rbUSASCII);
			this.panel2.Controls.Add(this.rbUTF8);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// AddParameterDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.numSubindex);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.numIndex);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.numFixedLength);
			this.Controls.Add(this.numBitLength);
			this.Controls.Add(this.lblEncoding);
			this.Controls.Add(this.lblFixedLength);
			this.Controls.Add(this.comboBoxDatatype);
			this.Controls.Add(this.lblBitLength);
			this.Controls.Add(this.lblDatatype);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddParameterDialog";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.numBitLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFixedLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSubindex)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblDatatype;
		private System.Windows.Forms.Label lblBitLength;
		private System.Windows.Forms.ComboBox comboBoxDatatype;
		private System.Windows.Forms.Label lblFixedLength;
		private System.Windows.Forms.Label lblEncoding;
		private System.Windows.Forms.RadioButton rbUTF8;
		private System.Windows.Forms.RadioButton rbUSASCII;
		private System.Windows.Forms.NumericUpDown numBitLength;
		private System.Windows.Forms.NumericUpDown numFixedLength;
		private System.Windows.Forms.NumericUpDown numIndex;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numSubindex;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.RadioButton rbRW;
		private System.Windows.Forms.RadioButton rbRO;
		private System.Windows.Forms.RadioButton rbWO;
		private Label label1;
		private Panel panel1;
		private Panel panel2;
	}
}
