/*
 * Editor page that shows a connector's process data and lets the user add an entry, remove all
 * entries, or read the lengths from the device. refreshList walks the connector's host parameter
 * set and lists each Input or Output parameter. Each row takes its bit offset and bit length from
 * the parameter that follows it. The add button turns the dialog's choices into an IODD simple
 * datatype and passes it to ProcessDataManager. Autodetect first clears all process data, then
 * queues two asynchronous reads whose results reach readCallback one at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.DeviceObject;


namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Serves as an editor page: Control is the control itself, Icon is null and PageIdentifier is
	/// a fixed string.
	/// </summary>
	public class ProcessDataEditor : System.Windows.Forms.UserControl, IEditorPage, IEditorPageAppearance
	{
		/// <summary>
		/// Supplies the connector frame, IODD tools, variable instances, the service handler and
		/// the error display used by every handler below.
		/// </summary>
		private IOLinkEditorEnvironment environment;
		/// <summary>
		/// Adds and removes the IO parameters in the connector's parameter set.
		/// </summary>
		private ProcessDataManager processDataManager;
		
		#region UserControl
		
		// --- EditorPage ---
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Control Control
		{
			get { return this; }
		}
		public System.Drawing.Icon Icon
		{
			get { return null; }
		}
		public string PageName
		{
			get { return Strings.ProcessDataEditorPageName; }
		}
		public string PageIdentifier
		{
			get { return "IOLinkProcessDataEditor"; }
		}
		
		// --- UserControl ---
		public System.Windows.Forms.Button btnAddProcessData;
		public System.Windows.Forms.Button btnRemoveProcessData;
		private System.Windows.Forms.ListView listViewPD;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnDatatype;
		private System.Windows.Forms.ColumnHeader columnDirection;
		private System.Windows.Forms.ColumnHeader columnBitOffset;
		private System.Windows.Forms.ColumnHeader columnBitLength;
		private System.Windows.Forms.Label lblProcessData;
		public System.Windows.Forms.Button btnAutodetect;
		private System.Windows.Forms.PictureBox pB_VendorLogo;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		
		public ProcessDataEditor(IOLinkEditorEnvironment environment, ProcessDataManager processDataManager)
		{
			this.environment = environment;
			this.processDataManager = processDataManager;
			InitializeComponent();
			refreshList();
		}
		
		public void refreshList()
		//list all current existing process data items
		{
			listViewPD.Items.Clear();
			IParameterSet2 par_set = (IParameterSet2)environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, false).HostParameterSet;
			foreach (PELTELOR.ElreVia.DeviceObject.IParameter par in par_set)
			{
				if (par.ChannelType == PELTELOR.ElreVia.DeviceObject.ChannelType.Input || par.ChannelType == PELTELOR.ElreVia.DeviceObject.ChannelType.Output)
				{
					// Assumes the parameter with the next Id holds this channel's metadata, with
					// "bitOffset" and "bitLength" sub-elements; the row is built from those two
					// values.
					PELTELOR.ElreVia.DeviceObject.IParameter meta = par_set.GetParameter(par.Id + 1);
					ListViewItem item = new ListViewItem(new string[]
					                                     {
					                                     	par.VisibleName,
					                                     	par.GetTypeString(),
					                                     	par.ChannelType.ToString(),
					                                     	meta.SubElements["bitOffset"].Value,
					                                     	meta.SubElements["bitLength"].Value
					                                     });
					listViewPD.Items.Add(item);
				}
			}
		}
		
		void btnAddProcessData_Click(object sender, EventArgs e)
		{
			using AddProcessDataDialog dlg = new AddProcessDataDialog();
			dlg.ShowDialog();
			if (dlg.DialogResult != DialogResult.OK)
				return;
			IParameterSet2 par_set = (IParameterSet2)environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, true).HostParameterSet;
			
			//create a new process data parameter
			IODD_generic.SimpleDatatypeT datatype = null;
			// A datatype string that matches no case leaves datatype null, and null is passed on
			// to RichSimpleDatatype.
			switch (dlg.Datatype)
			{
				case "IntegerT":
					datatype = new IODD_generic.IntegerT(dlg.BitLength);
					break;
				case "UIntegerT":
					datatype = new IODD_generic.UIntegerT(dlg.BitLength);
					break;
				case "Float32T":
					datatype = new IODD_generic.Float32T();
					break;
				case "BooleanT":
					datatype = new IODD_generic.BooleanT();
					break;
				case "OctetStringT":
					datatype = new IODD_generic.OctetStringT(dlg.FixedLength);
					break;
				case "StringT":
					// Any encoding other than "UTF8" gives USASCII.
					IODD_generic.CharacterEncodingT encoding = (dlg.Encoding == "UTF8" ? IODD_generic.CharacterEncodingT.UTF8 : IODD_generic.CharacterEncodingT.USASCII);
					datatype = new IODD_generic.StringT(dlg.FixedLength, encoding);
					break;
				case "TimeT":
					datatype = new IODD_generic.TimeT();
					break;
				case "TimeSpanT":
					datatype = new IODD_generic.TimeSpanT();
					break;
			}
			RichSimpleDatatype richDatatype = new RichSimpleDatatype(environment.IODDTools, datatype);
			richDatatype.name = dlg.VarName;
			richDatatype.bitOffset = dlg.BitOffset;
			// Any channel text other than "Input" gives an Output parameter.
			ChannelType dir = (dlg.Channel == "Input" ? ChannelType.Input : ChannelType.Output);
			// The bit length comes from the rich datatype built from the chosen type, not from a
			// separate dialog field.
			processDataManager.addIOParameter(par_set, richDatatype, dir, null, richDatatype.bitLength);
			refreshList();
		}
		
		void btnRemoveProcessData_Click(object sender, EventArgs e)
		//remove all existing process data
		{
			PELTELOR.ElreVia.DeviceObject.IParameterSet par_set = environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, true).HostParameterSet;
			processDataManager.removeAllIOParameter(par_set);
			refreshList();
		}
		
		void btnAutodetect_Click(object sender, EventArgs e)
		//start parameter services to read the process data lengths of the device (async)
		//process value will be recieved in callback function
		{
			// Clearing first makes autodetect replace the existing process data instead of adding
			// to it.
			btnRemoveProcessData_Click(null, null);
			// Subindex 6 is read as the input length and subindex 7 as the output length;
			// readCallback maps them to channels the same way.
			VariableInstance varProcessInLen = environment.VariableInstances.GetInstance("V_DirectParameters_1", 6);
			VariableInstance varProcessOutLen = environment.VariableInstances.GetInstance("V_DirectParameters_1", 7);
			List<IIOLinkService> servList = new List<IIOLinkService>();
			servList.Add(new ReadParameterService(varProcessInLen, new ParameterServiceCallback(readCallback)));
			servList.Add(new ReadParameterService(varProcessOutLen, new ParameterServiceCallback(readCallback)));
			environment.ServiceHandler.Work(servList, false, false);
		}

		void readCallback(ParameterServiceResult result, object sender, byte[] values)
		//if asnyc read service is finsihed this method will be called
		//check the result and set the process data in the connector
		{
			if (result == ParameterServiceResult.ReadOk)
			{
				if (!(sender is VariableInstance))
					return;
				// Only a one-byte answer from index 0, subindex 6 or 7, is used; anything else is
				// dropped without a message.
				if (values.Length != 1)
					return;
				VariableInstance variable = sender as VariableInstance;
				if (variable.Index != 0 || (variable.Subindex != 6 && variable.Subindex != 7))
					return;
				ChannelType dir = (variable.Subindex == 6 ? ChannelType.Input : ChannelType.Output);
				// If bit 7 is set, the length counts bytes and the stored value is one less than
				// the count. Otherwise it counts bits. Only the low five bits are kept. Example:
				// 0x83 gives 3 + 1 = 4 bytes, and 0x10 gives 16 bits.
				bool lengthInBytes = (values[0] > 127);
				byte length = (byte)(values[0] & 0x1F);
				if (lengthInBytes)
					length++;
				// A length of zero in bit mode adds no parameter.
				if (length > 0)
				{
					IParameterSet2 par_set = (IParameterSet2)environment.ConnectorEditorFrame.GetConnector(environment.ConnectorId, true).HostParameterSet;
					if (lengthInBytes)
					{
						// Byte mode adds one 8-bit unsigned entry per byte, and element 0 gets the
						// highest offset. For 4 bytes the offsets are 24, 16, 8 and 0.
						for (int i = 0; i < length; i++)
						{
							IODD_generic.UIntegerT type = new IODD_generic.UIntegerT(8);
							RichSimpleDatatype richDatatype = new RichSimpleDatatype(environment.IODDTools, type);
							richDatatype.bitOffset = (ushort)((length - 1 - i) * 8);
							richDatatype.name = (dir == ChannelType.Input ? Strings.ProcessDataIn : Strings.ProcessDataOut);
							richDatatype.name += " [" + i.ToString() + "]";
							processDataManager.addIOParameter(par_set, richDatatype, dir, null, richDatatype.bitLength);
						}
					}
					else
					{
						// Bit mode adds one unsigned entry covering the whole length. Its type
						// name depends on the width: 5 bits gives TBitFieldUSINT5 and 12 bits
						// gives TBitFieldUINT12.
						IODD_generic.UIntegerT type = new IODD_generic.UIntegerT((ushort)length);
						RichSimpleDatatype richDatatype = new RichSimpleDatatype(environment.IODDTools, type);
						//set datatype TBitField
						if (length <= 8)
							richDatatype.type = "localTypes:TBitFieldUSINT" + length.ToString();
						else
							richDatatype.type = "localTypes:TBitFieldUINT" + length.ToString();
						richDatatype.name = (dir == ChannelType.Input ? Strings.ProcessDataIn : Strings.ProcessDataOut);
						processDataManager.addIOParameter(par_set, richDatatype, dir, null, richDatatype.bitLength);
					}
				}

				// The callback runs once for each read, so the list is refreshed only after the
				// handler reports Done. A failed read goes to the error display and does not
				// refresh the list.
				if (environment.ServiceHandler.Done)
					refreshList();
			}
			else
				environment.ParameterError.DisplayError(sender, values);
		}
		
		/// <summary>
		/// Releases the designer's component container before the base control is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the layout; the three buttons share the same colours, and their Click events are
		/// wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessDataEditor));
			this.btnAddProcessData = new System.Windows.Forms.Button();
			this.btnRemoveProcessData = new System.Windows.Forms.Button();
			this.listViewPD = new System.Windows.Forms.ListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnDatatype = new System.Windows.Forms.ColumnHeader();
			this.columnDirection = new System.Windows.Forms.ColumnHeader();
			this.columnBitOffset = new System.Windows.Forms.ColumnHeader();
			this.columnBitLength = new System.Windows.Forms.ColumnHeader();
			this.lblProcessData = new System.Windows.Forms.Label();
			this.btnAutodetect = new System.Windows.Forms.Button();
			this.pB_VendorLogo = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pB_VendorLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.SuspendLayout();
			//
			// btnAddProcessData
			//
			this.btnAddProcessData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnAddProcessData.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.btnAddProcessData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
			this.btnAddProcessData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.btnAddProcessData, "btnAddProcessData");
			this.btnAddProcessData.Name = "btnAddProcessData";
			this.btnAddProcessData.UseVisualStyleBackColor = false;
			this.btnAddProcessData.Click += new System.EventHandler(this.btnAddProcessData_Click);
			//
			// btnRemoveProcessData
			//
			this.btnRemoveProcessData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnRemoveProcessData.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.btnRemoveProcessData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
			this.btnRemoveProcessData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.btnRemoveProcessData, "btnRemoveProcessData");
			this.btnRemoveProcessData.Name = "btnRemoveProcessData";
			this.btnRemoveProcessData.UseVisualStyleBackColor = false;
			this.btnRemoveProcessData.Click += new System.EventHandler(this.btnRemoveProcessData_Click);
			//
			// listViewPD
			//
			resources.ApplyResources(this.listViewPD, "listViewPD");
			this.listViewPD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnName,
			this.columnDatatype,
			this.columnDirection,
			this.columnBitOffset,
			this.columnBitLength});
			this.listViewPD.GridLines = true;
			this.listViewPD.Name = "listViewPD";
			this.listViewPD.UseCompatibleStateImageBehavior = false;
			this.listViewPD.View = System.Windows.Forms.View.Details;
			//
			// columnName
			//
			resources.ApplyResources(this.columnName, "columnName");
			//
			// columnDatatype
			//
			resources.ApplyResources(this.columnDatatype, "columnDatatype");
			//
			// columnDirection
			//
			resources.ApplyResources(this.columnDirection, "columnDirection");
			//
			// columnBitOffset
			//
			resources.ApplyResources(this.columnBitOffset, "columnBitOffset");
			//
			// columnBitLength
			//
			resources.ApplyResources(this.columnBitLength, "columnBitLength");
			//
			// lblProcessData
			//
			resources.ApplyResources(this.lblProcessData, "lblProcessData");
			this.lblProcessData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblProcessData.Name = "lblProcessData";
			//
			// btnAutodetect
			//
			this.btnAutodetect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnAutodetect.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.btnAutodetect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
			this.btnAutodetect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.btnAutodetect, "btnAutodetect");
			this.btnAutodetect.Name = "btnAutodetect";
			this.btnAutodetect.UseVisualStyleBackColor = false;
			this.btnAutodetect.Click += new System.EventHandler(this.btnAutodetect_Click);
			//
			// pB_VendorLogo
			//
			this.pB_VendorLogo.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pB_VendorLogo, "pB_VendorLogo");
			this.pB_VendorLogo.Name = "pB_VendorLogo";
			this.pB_VendorLogo.TabStop = false;
			//
			// pictureBox4
			//
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			//
			// pictureBox5
			//
			resources.ApplyResources(this.pictureBox5, "pictureBox5");
			this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.TabStop = false;
			//
			// ProcessDataEditor
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnAddProcessData);
			this.Controls.Add(this.btnRemoveProcessData);
			this.Controls.Add(this.btnAutodetect);
			this.Controls.Add(this.lblProcessData);
			this.Controls.Add(this.pB_VendorLogo);
			this.Controls.Add(this.listViewPD);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox4);
			this.Name = "ProcessDataEditor";
			((System.ComponentModel.ISupportInitialize)(this.pB_VendorLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion UserControl
		
	}
}
