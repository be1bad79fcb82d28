// Stand-in for the IDE's stock tree-table cell renderers and text-box editor (PELTELOR.ElreVia SDK,
// Controls): plain text, icon with text, and a text box that edits a cell's text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.Controls.Controls
{
    /// <summary>Draws the cell value's text, aligned as its column.</summary>
    public class LabelTreeTableViewRenderer : ITreeTableViewRenderer
    {
        public static readonly ITreeTableViewRenderer NormalString = new LabelTreeTableViewRenderer();

        protected virtual Image GetImage(object value) => null;

        public void DrawCell(TreeTableViewNode node, int nColumnIndex, Graphics g)
        {
            object value = node.CellValues[nColumnIndex];
            Rectangle bounds = node.GetBounds(nColumnIndex, CellBoundsPortion.CellBoundsDrawing);
            Image image = GetImage(value);
            if (image != null)
            {
                g.DrawImage(image, bounds.X + 1, bounds.Y + (bounds.Height - 16) / 2, 16, 16);
                bounds = new Rectangle(bounds.X + 18, bounds.Y, Math.Max(0, bounds.Width - 18), bounds.Height);
            }
            TextRenderer.DrawText(g, Convert.ToString(value), node.View.Font, Rectangle.Inflate(bounds, -2, 0),
                node.View.ForeColor, TreeTableView.TextFormat(node.View.Columns[nColumnIndex].TextAlign));
        }

        public int GetPreferredWidth(TreeTableViewNode node, int nColumnIndex, Graphics g)
        {
            object value = node.CellValues[nColumnIndex];
            return TextRenderer.MeasureText(g, Convert.ToString(value), node.View.Font).Width + 6 + (GetImage(value) != null ? 18 : 0);
        }

        public Rectangle GetEditableArea(TreeTableViewNode node, int nColumnIndex, Graphics g) =>
            node.GetBounds(nColumnIndex, CellBoundsPortion.CellBoundsDrawing);
    }

    /// <summary>Draws IconLabelTreeTableViewCellData as icon and text; other values as text.</summary>
    public class IconLabelTreeTableViewRenderer : LabelTreeTableViewRenderer
    {
        public static new readonly ITreeTableViewRenderer NormalString = new IconLabelTreeTableViewRenderer();

        protected override Image GetImage(object value) => (value as IconLabelTreeTableViewCellData)?.Image;
    }

    public class IconLabelTreeTableViewCellData
    {
        public IconLabelTreeTableViewCellData(Image image, string text)
        {
            Image = image;
            Text = text;
        }

        public Image Image { get; }
        public string Text { get; }
        public override string ToString() => Text;
    }

    /// <summary>Edits the cell's text in a text box; the accepted value is the text.</summary>
    public class TextBoxTreeTableViewEditor : ITreeTableViewEditor
    {
        public static readonly ITreeTableViewEditor TextBox = new TextBoxTreeTableViewEditor();

        public Control BeginEdit(TreeTableViewNode node, int nColumnIndex, char cImmediate, ref bool bEditComplete)
        {
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox
            {
                Text = cImmediate != '\0' ? cImmediate.ToString() : Convert.ToString(node.CellValues[nColumnIndex]),
                Font = node.View.Font,
                Bounds = node.GetBounds(nColumnIndex, CellBoundsPortion.CellBoundsDrawing),
            };
            box.SelectAll();
            return box;
        }

        public object AcceptEdit(TreeTableViewNode node, Control control) => control.Text;

        public bool OneClickEdit(TreeTableViewNode node, int nColumnIndex) => false;
    }
}
