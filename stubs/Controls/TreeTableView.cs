// Stand-in for the IDE's TreeTableView control (PELTELOR.ElreVia SDK, Controls): a WinForms control
// that shows a tree-table model's nodes as expandable rows with columns, draws the cells through the
// columns' renderers, edits them through the columns' editors, and raises the events the parameter
// page subscribes to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.Controls.Controls
{
    public class TreeTableView : Control
    {
        static readonly TreeTableViewColumn[] noColumns = new TreeTableViewColumn[0];
        readonly Dictionary<ITreeTableNode, TreeTableViewNode> viewNodes = new Dictionary<ITreeTableNode, TreeTableViewNode>();
        readonly List<TreeTableViewNode> rows = new List<TreeTableViewNode>();
        readonly VScrollBar vScroll = new VScrollBar { Visible = false };
        readonly HScrollBar hScroll = new HScrollBar { Visible = false };
        List<TreeTableViewNode> selected = new List<TreeTableViewNode>();
        ITreeTableModel model;
        TreeTableViewNode root, anchor;
        BorderStyle borderStyle = BorderStyle.Fixed3D;
        ColumnHeaderStyle headerStyle = ColumnHeaderStyle.Clickable;
        bool rowsDirty;
        int updateCount, indent = 19;
        Control editControl;
        TreeTableViewNode editNode;
        int editColumn;

        public TreeTableView()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            vScroll.ValueChanged += (s, e) => { EndEdit(true); Invalidate(); };
            hScroll.ValueChanged += (s, e) => { EndEdit(true); Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        public event EventHandler SelectionChanged;
        public event MouseEventHandler ColumnRClick;
        public event TreeTableViewEventHandler AfterExpand;
        public event TreeTableViewEditEventHandler AfterEditAccepted;

        // Set by the page's designer; these keep the value and change nothing here.
        public bool AllowColumnReorder { get; set; }
        public bool AutoRestoreSelection { get; set; }
        public bool ForceFocusOnClick { get; set; }
        public bool ImmediateEdit { get; set; }
        public bool KeepColumnWidthsAdjusted { get; set; }
        public bool NoSearchStrings { get; set; }
        public bool OnlyWhenFocused { get; set; }
        public bool ShowLines { get; set; }
        public bool ShowRootLines { get; set; }

        public bool GridLines { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool OpenEditOnDblClk { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool Scrollable { get; set; } = true;
        public bool ShowPlusMinus { get; set; } = true;
        public bool ToggleOnDblClk { get; set; }
        /// <summary>While set, AdjustColumnWidth only widens columns.</summary>
        public bool DoNotShrinkColumnsAutomatically { get; set; }

        public int Indent
        {
            get { return indent; }
            set { indent = value; LayoutChanged(); }
        }

        public ColumnHeaderStyle HeaderStyle
        {
            get { return headerStyle; }
            set { headerStyle = value; LayoutChanged(); }
        }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; UpdateStyles(); }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (borderStyle == BorderStyle.Fixed3D)
                    cp.ExStyle |= 0x200;        // WS_EX_CLIENTEDGE
                else if (borderStyle == BorderStyle.FixedSingle)
                    cp.Style |= 0x800000;       // WS_BORDER
                return cp;
            }
        }

        public ITreeTableModel Model
        {
            get { return model; }
            set
            {
                EndEdit(false);
                if (model != null)
                {
                    model.Inserted -= OnModelInserted;
                    model.Changed -= OnModelChanged;
                }
                model = value;
                viewNodes.Clear();
                bool hadSelection = selected.Count > 0;
                selected = new List<TreeTableViewNode>();
                anchor = FocusedNode = null;
                root = null;
                vScroll.Value = hScroll.Value = 0;
                if (model != null)
                {
                    foreach (TreeTableViewColumn column in model.Columns)
                        column.View = this;
                    root = new TreeTableViewNode(this, model.Sentinel, null) { Expanded = true };
                    Sync(root);
                    model.Inserted += OnModelInserted;
                    model.Changed += OnModelChanged;
                }
                LayoutChanged();
                if (hadSelection)
                    SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public IList<TreeTableViewColumn> Columns => model == null ? noColumns : model.Columns;
        /// <summary>The view nodes of the model's root nodes.</summary>
        public IEnumerable Nodes => root == null ? new TreeTableViewNode[0] : root.Children.ToArray();
        public IEnumerable SelectedNodes => selected.ToArray();
        public TreeTableViewNode FocusedNode { get; private set; }
        internal int FocusedColumn { get; private set; }

        public ITreeTableNode GetModelNode(TreeTableViewNode viewNode) => viewNode?.ModelNode;

        public TreeTableViewNode GetViewNode(ITreeTableNode node)
        {
            TreeTableViewNode viewNode;
            return node != null && viewNodes.TryGetValue(node, out viewNode) ? viewNode : null;
        }

        public void BeginUpdate() => updateCount++;

        /// <summary>Ends one BeginUpdate; a call without one is accepted and only refreshes.</summary>
        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            LayoutChanged();
        }

        /// <summary>Fits a column to the preferred widths of its visible cells (and its header text if asked).</summary>
        public void AdjustColumnWidth(int nColumnIndex, bool bIncludeHeader)
        {
            TreeTableViewColumn column = Columns[nColumnIndex];
            int width = bIncludeHeader ? TextRenderer.MeasureText(column.Text ?? "", Font).Width + 8 : 0;
            EnsureRows();
            using (Graphics g = CreateGraphics())
                foreach (TreeTableViewNode node in rows)
                    width = Math.Max(width, column.Renderer.GetPreferredWidth(node, nColumnIndex, g)
                        + (nColumnIndex == 0 ? TextOffset(node) : 0) + 1);
            column.Width = DoNotShrinkColumnsAutomatically ? Math.Max(width, column.Width) : width;
        }

        #region model notifications

        void OnModelInserted(object sender, TreeTableModelEventArgs e)
        {
            // A node inserted under a parent the view doesn't hold yet is picked up with that parent.
            TreeTableViewNode parent = e.ParentNode == model.Sentinel ? root : GetViewNode(e.ParentNode);
            if (parent == null)
                return;
            Sync(parent);
            LayoutChanged();
        }

        void OnModelChanged(object sender, TreeTableModelEventArgs e)
        {
            TreeTableViewNode node = GetViewNode(e.Node);
            if (node == null)
                return;
            node.Refresh();
            if (updateCount == 0)
                Invalidate();
        }

        /// <summary>Makes the view children of a node follow the model's children, keeping the view nodes that stay.</summary>
        void Sync(TreeTableViewNode parent)
        {
            List<TreeTableViewNode> children = new List<TreeTableViewNode>();
            for (int i = 0; i < parent.ModelNode.ChildCount; i++)
            {
                ITreeTableNode child = parent.ModelNode.GetChild(i);
                TreeTableViewNode node = parent.Children.Find(n => n.ModelNode == child);
                if (node == null)
                {
                    node = new TreeTableViewNode(this, child, parent);
                    viewNodes[child] = node;
                    Sync(node);
                }
                children.Add(node);
            }
            foreach (TreeTableViewNode gone in parent.Children.Except(children))
                Forget(gone);
            parent.Children = children;
            rowsDirty = true;
        }

        void Forget(TreeTableViewNode node)
        {
            viewNodes.Remove(node.ModelNode);
            selected.Remove(node);
            if (FocusedNode == node)
                FocusedNode = null;
            node.Children.ForEach(Forget);
        }

        #endregion

        #region layout

        int RowHeight => Math.Max(Font.Height + 4, 18);
        int HeaderHeight => headerStyle == ColumnHeaderStyle.None ? 0 : Font.Height + 6;
        int TextOffset(TreeTableViewNode node) => (node.Level + 1) * indent;

        /// <summary>Where the rows are drawn: below the header, beside the scroll bars.</summary>
        Rectangle RowArea => new Rectangle(0, HeaderHeight,
            ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0),
            Math.Max(0, ClientSize.Height - HeaderHeight - (hScroll.Visible ? hScroll.Height : 0)));

        internal void LayoutChanged()
        {
            if (updateCount > 0)
                return;
            UpdateScrollBars();
            Invalidate();
        }

        void EnsureRows()
        {
            if (!rowsDirty)
                return;
            rowsDirty = false;
            foreach (TreeTableViewNode node in viewNodes.Values)
                node.Row = -1;
            rows.Clear();
            if (root != null)
                AddRows(root);
        }

        void AddRows(TreeTableViewNode parent)
        {
            foreach (TreeTableViewNode node in parent.Children)
            {
                node.Row = rows.Count;
                rows.Add(node);
                if (node.Expanded)
                    AddRows(node);
            }
        }

        void UpdateScrollBars()
        {
            EnsureRows();
            int totalWidth = Columns.Sum(c => c.Width);
            bool v = false, h = false;
            for (int pass = 0; pass < 2; pass++)
            {
                v = Scrollable && rows.Count * RowHeight > ClientSize.Height - HeaderHeight - (h ? hScroll.Height : 0);
                h = Scrollable && totalWidth > ClientSize.Width - (v ? vScroll.Width : 0);
            }
            vScroll.Visible = v;
            hScroll.Visible = h;
            vScroll.Bounds = new Rectangle(ClientSize.Width - vScroll.Width, 0, vScroll.Width, ClientSize.Height - (h ? hScroll.Height : 0));
            hScroll.Bounds = new Rectangle(0, ClientSize.Height - hScroll.Height, ClientSize.Width - (v ? vScroll.Width : 0), hScroll.Height);
            Rectangle area = RowArea;
            vScroll.LargeChange = Math.Max(1, area.Height / RowHeight);
            vScroll.Maximum = Math.Max(0, rows.Count - 1);
            vScroll.Value = v ? Math.Min(vScroll.Value, Math.Max(0, rows.Count - vScroll.LargeChange)) : 0;
            hScroll.LargeChange = Math.Max(1, area.Width);
            hScroll.Maximum = Math.Max(0, totalWidth - 1);
            hScroll.Value = h ? Math.Min(hScroll.Value, Math.Max(0, totalWidth - area.Width)) : 0;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutChanged();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutChanged();
        }

        int ColumnLeft(int nColumnIndex)
        {
            int x = -hScroll.Value;
            for (int i = 0; i < nColumnIndex; i++)
                x += Columns[i].Width;
            return x;
        }

        internal Rectangle GetCellBounds(TreeTableViewNode node, int nColumnIndex, CellBoundsPortion portion)
        {
            EnsureRows();
            if (node.Row < 0 || nColumnIndex < 0 || nColumnIndex >= Columns.Count)
                return Rectangle.Empty;
            Rectangle cell = new Rectangle(ColumnLeft(nColumnIndex), HeaderHeight + (node.Row - vScroll.Value) * RowHeight,
                Columns[nColumnIndex].Width, RowHeight);
            if (portion == CellBoundsPortion.CellBoundsDrawing)
            {
                int offset = nColumnIndex == 0 ? Math.Min(TextOffset(node), cell.Width) : 0;
                cell = new Rectangle(cell.X + offset, cell.Y, Math.Max(0, cell.Width - offset - 1), cell.Height - 1);
            }
            return cell;
        }

        Rectangle GlyphBounds(TreeTableViewNode node)
        {
            Rectangle cell = GetCellBounds(node, 0, CellBoundsPortion.Cell);
            return new Rectangle(cell.X + node.Level * indent + (indent - 9) / 2, cell.Y + (cell.Height - 9) / 2, 9, 9);
        }

        bool HitTest(Point p, out TreeTableViewNode node, out int nColumnIndex)
        {
            EnsureRows();
            node = null;
            nColumnIndex = -1;
            if (!RowArea.Contains(p))
                return false;
            int row = vScroll.Value + (p.Y - HeaderHeight) / RowHeight;
            if (row >= rows.Count)
                return false;
            node = rows[row];
            for (int i = 0, x = -hScroll.Value; i < Columns.Count; x += Columns[i++].Width)
                if (p.X >= x && p.X < x + Columns[i].Width)
                    nColumnIndex = i;
            return nColumnIndex >= 0;
        }

        void EnsureVisible(TreeTableViewNode node)
        {
            EnsureRows();
            int visible = Math.Max(1, RowArea.Height / RowHeight);
            if (node.Row < vScroll.Value)
                vScroll.Value = node.Row;
            else if (node.Row >= vScroll.Value + visible)
                vScroll.Value = Math.Min(vScroll.Maximum, node.Row - visible + 1);
        }

        #endregion

        #region painting

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureRows();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle area = RowArea;
            Color selection = Focused || ContainsFocus ? Color.FromArgb(204, 228, 247) : SystemColors.Control;
            for (int row = vScroll.Value; row < rows.Count; row++)
            {
                TreeTableViewNode node = rows[row];
                Rectangle line = new Rectangle(area.X, GetCellBounds(node, 0, CellBoundsPortion.Cell).Y, area.Width, RowHeight);
                if (line.Y >= area.Bottom)
                    break;
                if (selected.Contains(node) && (!HideSelection || Focused || ContainsFocus))
                    using (Brush brush = new SolidBrush(selection))
                        g.FillRectangle(brush, line);
                for (int col = 0; col < Columns.Count; col++)
                {
                    Rectangle cell = Rectangle.Intersect(GetCellBounds(node, col, CellBoundsPortion.Cell), area);
                    if (cell.Width <= 0)
                        continue;
                    g.SetClip(cell);
                    if (col == 0 && ShowPlusMinus && node.ModelNode.HasChildren)
                        DrawGlyph(g, GlyphBounds(node), node.Expanded);
                    Columns[col].Renderer?.DrawCell(node, col, g);
                    if (GridLines)
                        g.DrawLine(SystemPens.ControlLight, cell.Right - 1, cell.Y, cell.Right - 1, cell.Bottom);
                    if (node == FocusedNode && col == FocusedColumn && Focused)
                        ControlPaint.DrawFocusRectangle(g, GetCellBounds(node, col, CellBoundsPortion.Cell));
                    g.ResetClip();
                }
                if (GridLines)
                    g.DrawLine(SystemPens.ControlLight, line.X, line.Bottom - 1, line.Right, line.Bottom - 1);
            }
            for (int col = 0; col < Columns.Count && HeaderHeight > 0; col++)
            {
                Rectangle head = new Rectangle(ColumnLeft(col), 0, Columns[col].Width, HeaderHeight);
                g.FillRectangle(SystemBrushes.Control, head);
                ControlPaint.DrawBorder3D(g, head, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
                TextRenderer.DrawText(g, Columns[col].Text, Font, Rectangle.Inflate(head, -3, 0), SystemColors.ControlText,
                    TextFormat(Columns[col].TextAlign));
            }
        }

        static void DrawGlyph(Graphics g, Rectangle box, bool expanded)
        {
            g.FillRectangle(SystemBrushes.Window, box);
            g.DrawRectangle(SystemPens.ControlDark, box);
            int mx = box.X + box.Width / 2, my = box.Y + box.Height / 2;
            g.DrawLine(SystemPens.ControlText, box.X + 2, my, box.Right - 2, my);
            if (!expanded)
                g.DrawLine(SystemPens.ControlText, mx, box.Y + 2, mx, box.Bottom - 2);
        }

        internal static TextFormatFlags TextFormat(HorizontalAlignment align) =>
            TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
            | (align == HorizontalAlignment.Right ? TextFormatFlags.Right : align == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);

        #endregion

        #region expansion and selection

        internal void SetExpanded(TreeTableViewNode node, bool expand)
        {
            if (node.Expanded == expand)
                return;
            node.Expanded = expand;
            rowsDirty = true;
            if (!expand)
            {
                // What disappears under the collapsed node leaves the selection and the focus.
                EnsureRows();
                if (FocusedNode != null && FocusedNode.Row < 0)
                    FocusedNode = node;
                List<TreeTableViewNode> shown = selected.Where(n => n.Row >= 0).ToList();
                if (shown.Count < selected.Count)
                    SetSelection(shown);
            }
            LayoutChanged();
            if (expand)
                AfterExpand?.Invoke(this, new TreeTableViewEventArgs());
        }

        void SetSelection(List<TreeTableViewNode> nodes)
        {
            bool changed = !nodes.SequenceEqual(selected);
            selected = nodes;
            Invalidate();
            if (changed)
                SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        void Select(TreeTableViewNode node, int nColumnIndex, Keys modifiers)
        {
            FocusedNode = node;
            FocusedColumn = nColumnIndex;
            if (MultiSelect && (modifiers & Keys.Control) != 0)
            {
                List<TreeTableViewNode> nodes = new List<TreeTableViewNode>(selected);
                if (!nodes.Remove(node))
                    nodes.Add(node);
                anchor = node;
                SetSelection(nodes);
            }
            else if (MultiSelect && (modifiers & Keys.Shift) != 0 && anchor != null && anchor.Row >= 0)
                SetSelection(rows.GetRange(Math.Min(anchor.Row, node.Row), Math.Abs(anchor.Row - node.Row) + 1));
            else
            {
                anchor = node;
                SetSelection(new List<TreeTableViewNode> { node });
            }
        }

        #endregion

        #region mouse and keys

        protected override void OnMouseDown(MouseEventArgs e)
        {
            EndEdit(true);
            Focus();
            TreeTableViewNode node;
            int col;
            if (HitTest(e.Location, out node, out col))
            {
                if (e.Button == MouseButtons.Left && col == 0 && ShowPlusMinus && node.ModelNode.HasChildren
                    && Rectangle.Inflate(GlyphBounds(node), 2, 2).Contains(e.Location))
                    SetExpanded(node, !node.Expanded);
                else if (e.Button == MouseButtons.Left)
                    Select(node, col, ModifierKeys);
                else if (e.Button == MouseButtons.Right && !selected.Contains(node))
                    Select(node, col, Keys.None);
            }
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right && e.Y < HeaderHeight)
                ColumnRClick?.Invoke(this, e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            TreeTableViewNode node;
            int col;
            if (e.Button == MouseButtons.Left && HitTest(e.Location, out node, out col) && CanEdit(node, col, e.Location)
                && Columns[col].Editor.OneClickEdit(node, col))
                BeginEdit(node, col);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            TreeTableViewNode node;
            int col;
            if (e.Button != MouseButtons.Left || !HitTest(e.Location, out node, out col))
                return;
            if (OpenEditOnDblClk && CanEdit(node, col, e.Location))
                BeginEdit(node, col);
            else if (ToggleOnDblClk)
                SetExpanded(node, !node.Expanded);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vScroll.Visible)
                vScroll.Value = Math.Max(0, Math.Min(vScroll.Maximum - vScroll.LargeChange + 1, vScroll.Value - e.Delta / 40));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EnsureRows();
            TreeTableViewNode node = FocusedNode;
            if (node == null || node.Row < 0)
            {
                if (rows.Count > 0 && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
                    Select(rows[0], 0, Keys.None);
                return;
            }
            if (e.KeyCode == Keys.Up && node.Row > 0)
                node = rows[node.Row - 1];
            else if (e.KeyCode == Keys.Down && node.Row < rows.Count - 1)
                node = rows[node.Row + 1];
            else if (e.KeyCode == Keys.Left && node.Expanded)
                SetExpanded(node, false);
            else if (e.KeyCode == Keys.Left && node.Parent != root)
                node = node.Parent;
            else if (e.KeyCode == Keys.Right)
                SetExpanded(node, true);
            if (node != FocusedNode)
            {
                Select(node, FocusedColumn, e.Modifiers);
                EnsureVisible(node);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // An edit control hands the focus back to the view when it is done: the edit is accepted.
            EndEdit(true);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (editControl != null && (keyData == Keys.Enter || keyData == Keys.Escape))
            {
                EndEdit(keyData == Keys.Enter);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region editing

        bool CanEdit(TreeTableViewNode node, int nColumnIndex, Point p)
        {
            TreeTableViewColumn column = Columns[nColumnIndex];
            if (ReadOnly || !column.Editable || column.Editor == null || !node.ModelNode.IsEditable(nColumnIndex))
                return false;
            using (Graphics g = CreateGraphics())
                return column.Renderer == null || column.Renderer.GetEditableArea(node, nColumnIndex, g).Contains(p);
        }

        /// <summary>Opens the column's editor on a cell and embeds the control it returns.</summary>
        void BeginEdit(TreeTableViewNode node, int nColumnIndex)
        {
            EndEdit(true);
            EnsureVisible(node);
            bool complete = false;
            editControl = Columns[nColumnIndex].Editor.BeginEdit(node, nColumnIndex, '\0', ref complete);
            editNode = node;
            editColumn = nColumnIndex;
            if (complete || editControl == null)
            {
                EndEdit(editControl != null);
                return;
            }
            Controls.Add(editControl);
            editControl.BringToFront();
            editControl.Leave += (s, e) => EndEdit(true, false);
            editControl.Focus();
        }

        /// <summary>
        /// Closes an open edit. Accepted, the editor's AcceptEdit gives the value that goes to the
        /// model node's SetValue, then AfterEditAccepted is raised; cancelled, the model is left alone.
        /// The view takes the focus back from the edit control unless the focus is moving elsewhere.
        /// </summary>
        void EndEdit(bool accept, bool focusView = true)
        {
            Control control = editControl;
            if (control == null)
                return;
            editControl = null;
            bool focus = focusView && control.ContainsFocus;
            ITreeTableViewEditor editor = Columns[editColumn].Editor;
            if (Controls.Contains(control))
            {
                Controls.Remove(control);
                // The control may still be handling the event that closed it.
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(control.Dispose));
            }
            if (focus)
                Focus();
            if (accept)
            {
                editNode.ModelNode.SetValue(editColumn, editor.AcceptEdit(editNode, control));
                AfterEditAccepted?.Invoke(this, new TreeTableViewEditEventArgs(editColumn));
            }
            Invalidate();
        }

        #endregion
    }
}
