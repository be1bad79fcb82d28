/*
 * Edits a DateTime value of a variable node, with a date-time picker for the whole-second part and
 * up/down controls for milliseconds, microseconds and 100 ns steps. Tag holds the edited value:
 * Load seeds it from the decoded variable instance, valueChanged rebuilds it on each control
 * change, Set default replaces it, and Cancel clears it to null.
 */
using System;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	internal partial class TimeViewEditor : BaseViewEditor
	{
		private VariableNode variableNode;
		private bool handlerEnabled = true;

		public TimeViewEditor(VariableNode variableNode)
		{
			this.variableNode = variableNode;
			InitializeComponent();
		}

		void TimeViewEditor_Load(object sender, EventArgs e)
		{
			DateTime value = (DateTime)ValueEncoder.decodeObject(variableNode.variableInstance);
			this.Tag = value;
			setDateTime(value);
			btnSetDefault.Enabled = variableNode.variableInstance.DefaultValue != null;
		}

		void setDateTime(DateTime value)
		{
			long fractionsOfMillisecond = value.Ticks % 10000;
			long nanoseconds = fractionsOfMillisecond % 10;
			long microseconds = (fractionsOfMillisecond - nanoseconds) / 10;

			handlerEnabled = false;
			// The picker gets the value cut to whole seconds, so the sub-second part sits only in
			// the up/down controls and is not counted twice when valueChanged adds them back.
			DateTime dateWOsub = new DateTime((value.Ticks / TimeSpan.TicksPerSecond) * TimeSpan.TicksPerSecond);
			dateTimePicker.Value = dateWOsub;
			upDown_ms.Value = value.Millisecond;
			upDown_µs.Value = microseconds;
			upDown_ns.Value = nanoseconds * 100;
			handlerEnabled = true;
		}

		private void btnSetDefault_Click(object sender, EventArgs e)
		{
			if (variableNode.variableInstance.DefaultValue != null)
			{
				this.Tag = variableNode.variableInstance.DefaultValue;
				setDateTime((DateTime)this.Tag);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.Parent.Focus();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Tag = null;
			this.Parent.Focus();
		}

		private void valueChanged(object sender, EventArgs e)
		{
			if (!handlerEnabled)
				return;

			// Sub-second part in ticks: 5 ms, 123 µs and 700 ns give 50000 + 1230 + 7 = 51237,
			// added to the picker value.
			Decimal fractionsOfSecond = upDown_ms.Value * TimeSpan.TicksPerMillisecond;
			fractionsOfSecond += upDown_µs.Value * 10;
			fractionsOfSecond += upDown_ns.Value / 100;

			DateTime value = dateTimePicker.Value;
			value = value.AddTicks((long)fractionsOfSecond);
			this.Tag = value;
		}

		private void upDown_KeyUp(object sender, KeyEventArgs e)
		{
			valueChanged(null, null);
		}
	}
}
