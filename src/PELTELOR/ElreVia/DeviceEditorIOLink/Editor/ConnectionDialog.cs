using System.Drawing;
using System.Windows.Forms;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Shows how a device variant is connected (IODD 1.1): connection symbol, connection type,
	/// description and the wires with their colors and functions.
	/// </summary>
	public class ConnectionDialog : Form
	{
		// display colors in the order of WireColorT
		private static readonly string[] wireColors = { "Black", "Brown", "Red", "Orange", "Yellow", "Green", "Blue",
			"Violet", "Gray", "White", "Pink", "Gold", "Turquoise", "Silver" };

		/// <summary>
		/// Shows the first connection that names the product id, or that names no product and so
		/// is valid for every variant.
		/// </summary>
		public ConnectionDialog(IOLinkEditorEnvironment environment, string productId)
		{
			IODDTools ioddTools = environment.IODDTools;
			Text = Strings.ConnectionDiagramFor + " " + productId;
			Size = new Size(600, 360);

			ListView listWires = new ListView { Dock = DockStyle.Fill, View = View.Details, GridLines = true, FullRowSelect = true };
			listWires.Columns.Add("Wire", 50);
			listWires.Columns.Add("Color", 60);
			listWires.Columns.Add("Function", 70);
			listWires.Columns.Add(Strings.Name, 200);
			Label lblType = new Label { Dock = DockStyle.Top, AutoSize = true };
			Label lblDescription = new Label { Dock = DockStyle.Top, AutoSize = true };
			PictureBox pbSymbol = new PictureBox { Dock = DockStyle.Left, Width = 220, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
			Controls.Add(listWires);
			Controls.Add(lblDescription);
			Controls.Add(lblType);
			Controls.Add(pbSymbol);

			ConnectionT connection = ioddTools.IODD.CommNetworkProfile.TransportLayers.PhysicalLayer.Connection.Find(
				c => c.ProductRef.Count == 0 || c.ProductRef.Exists(p => p.ProductId == productId));
			if (connection == null)
				return;

			lblType.Text = Strings.ConnectionType + ": " + Strings.ResourceManager.GetString(connection.Type.ToString());
			if (connection.Description != null)
				lblDescription.Text = ioddTools.GetTextActualLang(connection.Description.TextId);
			// the installer stores each connection symbol under its file name
			if (connection.ConnectionSymbol != null)
				pbSymbol.Image = environment.GetImageFromRepos(connection.ConnectionSymbol);

			WireT[] wires = { connection.Wire1, connection.Wire2, connection.Wire3, connection.Wire4, connection.Wire5,
				connection.Wire6, connection.Wire7, connection.Wire8, connection.Wire9 };
			for (int i = 0; i < wires.Length; i++)
			{
				if (wires[i] == null)
					continue;
				ListViewItem item = new ListViewItem((i + 1).ToString()) { UseItemStyleForSubItems = false };
				Color wireColor = Color.FromName(wireColors[(int)wires[i].Color]);
				item.SubItems.Add(wires[i].Color.ToString(), wireColor.GetBrightness() < 0.4 ? Color.White : Color.Black, wireColor, listWires.Font);
				item.SubItems.Add(wires[i].FunctionString);
				item.SubItems.Add(wires[i].Name != null ? ioddTools.GetTextActualLang(wires[i].Name.TextId) : "");
				listWires.Items.Add(item);
			}
		}
	}
}
