/*
 * Edits a signed TimeSpan value of a variable node by splitting its magnitude across up/down
 * controls for days, hours, minutes, seconds, milliseconds, microseconds and 100 ns steps, with
 * the sign held in a label. Tag holds the edited value: Load seeds it from the decoded variable
 * instance, every control change or key release rebuilds it in valueChanged, Set default replaces
 * it, and Cancel clears it to null before returning focus to the parent.
 */
using System;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	internal partial class TimeSpanViewEditor : BaseViewEditor
	{
		private VariableNode variableNode;
		private bool handlerEnabled = true;

		public TimeSpanViewEditor(VariableNode variableNode)
		{
			this.variableNode = variableNode;
			InitializeComponent();
		}

		void TimeSpanViewEditor_Load(object sender, EventArgs e)
		{
			TimeSpan value = (TimeSpan)ValueEncoder.decodeObject(variableNode.variableInstance);
			this.Tag = value;
			setTimeSpan(value);
			btnSetDefault.Enabled = variableNode.variableInstance.DefaultValue != null;
		}

		void setTimeSpan(TimeSpan ts)
		{
			// The controls show only the magnitude; the sign is kept as lblSign text and reapplied
			// in valueChanged.
			if (ts < TimeSpan.FromTicks(0))
			{
				lblSign.Text = "-";
				ts = ts.Negate();
			}
			else
			{
				lblSign.Text = "+";
			}
			// Ticks below one millisecond: 1237 gives 7 leftover ticks (shown as 700 ns) and 123
			// µs.
			long fractionsOfMilliseconds = ts.Ticks % 10000;
			long nanoseconds = fractionsOfMilliseconds % 10;
			long microseconds = (fractionsOfMilliseconds - nanoseconds) / 10;

			// Keeps valueChanged from rebuilding Tag from partly updated controls while they are
			// filled one by one.
			handlerEnabled = false;
			upDown_days.Value = (decimal)ts.Days;
			upDown_h.Value = ts.Hours;
			upDown_min.Value = ts.Minutes;
			upDown_sec.Value = ts.Seconds;
			upDown_ms.Value = ts.Milliseconds;
			upDown_µs.Value = microseconds;
			upDown_ns.Value = nanoseconds * 100;
			handlerEnabled = true;
		}

		private void btnSetDefault_Click(object sender, EventArgs e)
		{
			if (variableNode.variableInstance.DefaultValue != null)
			{
				this.Tag = variableNode.variableInstance.DefaultValue;
				setTimeSpan((TimeSpan)this.Tag);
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

		private void btnSign_Click(object sender, EventArgs e)
		{
			lblSign.Text = lblSign.Text == "-" ? "+" : "-";
			valueChanged(null, null);
		}

		private void valueChanged(object sender, EventArgs e)
		{
			if (!handlerEnabled)
				return;

			// Every unit is turned into 100 ns ticks in decimal before the cast; 123 µs and 700 ns
			// add 1230 + 7 ticks.
			TimeSpan value = TimeSpan.FromTicks(0 +
			(long)(upDown_days.Value * 24 * 60 * 60 * 1000 * 10000 +
			upDown_h.Value * 60 * 60 * 1000 * 10000 +
			upDown_min.Value * 60 * 1000 * 10000 +
			upDown_sec.Value * 1000 * 10000 +
			upDown_ms.Value * 10000 +
			upDown_µs.Value * 10 +
			upDown_ns.Value / 100));

			if (lblSign.Text == "-")
				value = value.Negate();

			this.Tag = value;
		}

		private void upDown_KeyUp(object sender, KeyEventArgs e)
		{
			valueChanged(null, null);
		}
	}
}
