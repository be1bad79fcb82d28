// Stand-in for the IDE's tree-table view parts (PELTELOR.ElreVia SDK, Controls): the view nodes,
// columns, cell renderers and editors, and the view's events, as the plug-in's pages use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.Controls.Controls
{
    /// <summary>Cell is the whole cell; CellBoundsDrawing is the part a renderer draws in (without indent, glyph and grid line).</summary>
    public enum CellBoundsPortion { Cell, CellBoundsDrawing }

    /// <summary>Draws a column's cells; the view asks it for the preferred width and the area that opens an edit.</summary>
    public interface ITreeTableViewRenderer
    {
        void DrawCell(TreeTableViewNode node, int nColumnIndex, Graphics g);
        int GetPreferredWidth(TreeTableViewNode node, int nColumnIndex, Graphics g);
        Rectangle GetEditableArea(TreeTableViewNode node, int nColumnIndex, Graphics g);
    }

    /// <summary>
    /// Edits a column's cells: BeginEdit returns the control the view embeds (placed by the editor; with
    /// bEditComplete set the edit ends at once), AcceptEdit turns it into the value the view writes to the model.
    /// </summary>
    public interface ITreeTableViewEditor
    {
        Control BeginEdit(TreeTableViewNode node, int nColumnIndex, char cImmediate, ref bool bEditComplete);
        object AcceptEdit(TreeTableViewNode node, Control control);
        bool OneClickEdit(TreeTableViewNode node, int nColumnIndex);
    }

    public class TreeTableViewColumn
    {
        int width = 100;

        internal TreeTableViewColumn(string text, HorizontalAlignment textAlign, ITreeTableViewRenderer renderer, ITreeTableViewEditor editor, bool editable)
        {
            Text = text;
            TextAlign = textAlign;
            Renderer = renderer;
            Editor = editor;
            Editable = editable;
        }

        public string Text { get; }
        public HorizontalAlignment TextAlign { get; }
        internal ITreeTableViewRenderer Renderer { get; }
        internal ITreeTableViewEditor Editor { get; }
        internal bool Editable { get; }
        internal TreeTableView View { get; set; }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(0, value); View?.LayoutChanged(); }
        }
    }

    /// <summary>The view's node for one model node: expansion, focus, cached cell values, cell bounds.</summary>
    public class TreeTableViewNode
    {
        object[] cells;

        internal TreeTableViewNode(TreeTableView view, ITreeTableNode modelNode, TreeTableViewNode parent)
        {
            View = view;
            ModelNode = modelNode;
            Parent = parent;
            Level = parent == null ? -1 : parent.Level + 1;
        }

        public TreeTableView View { get; }
        internal ITreeTableNode ModelNode { get; }
        internal TreeTableViewNode Parent { get; }
        internal List<TreeTableViewNode> Children { get; set; } = new List<TreeTableViewNode>();
        internal int Level { get; }
        /// <summary>Index among the visible rows, -1 while hidden under a collapsed node.</summary>
        internal int Row { get; set; } = -1;
        public bool Expanded { get; internal set; }

        /// <summary>The model node's values, one per column, read once and again after the model reports a change.</summary>
        public IList CellValues
        {
            get
            {
                if (cells == null)
                {
                    cells = new object[View.Columns.Count];
                    for (int i = 0; i < cells.Length; i++)
                        cells[i] = ModelNode.GetValue(i);
                }
                return cells;
            }
        }

        internal void Refresh()
        {
            cells = null;
            foreach (TreeTableViewNode child in Children)
                child.Refresh();
        }

        public void Expand() => View.SetExpanded(this, true);

        public bool IsFocused(out int nColumnIndex)
        {
            bool focused = View.FocusedNode == this;
            nColumnIndex = focused ? View.FocusedColumn : -1;
            return focused;
        }

        public Rectangle GetBounds(int nColumnIndex, CellBoundsPortion portion) => View.GetCellBounds(this, nColumnIndex, portion);
    }

    public class TreeTableViewEventArgs : EventArgs
    {
    }

    public class TreeTableViewEditEventArgs : EventArgs
    {
        public TreeTableViewEditEventArgs(int nColumnIndex) { ColumnIndex = nColumnIndex; }
        public int ColumnIndex { get; }
    }

    public delegate void TreeTableViewEventHandler(object sender, TreeTableViewEventArgs e);
    public delegate void TreeTableViewEditEventHandler(object sender, TreeTableViewEditEventArgs e);
}
