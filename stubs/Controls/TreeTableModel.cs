// Stand-in for the IDE's tree-table model (PELTELOR.ElreVia SDK, Controls): the columns and the
// node tree that a TreeTableView shows, with the notifications that keep the view in step.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.Controls.Controls
{
    /// <summary>A node of the model; the view reads its cells and children and writes edits back.</summary>
    public interface ITreeTableNode
    {
        object GetValue(int nColumnIndex);
        void SetValue(int nColumnIndex, object value);
        bool IsEditable(int nColumnIndex);
        bool HasChildren { get; }
        int ChildCount { get; }
        ITreeTableNode GetChild(int nIndex);
        int GetIndex(ITreeTableNode node);
    }

    /// <summary>The parent (or the changed node itself), a child or column index, and the node concerned.</summary>
    public class TreeTableModelEventArgs : EventArgs
    {
        public TreeTableModelEventArgs(ITreeTableNode parentNode, int nIndex, ITreeTableNode node)
        {
            ParentNode = parentNode;
            Node = node;
        }

        public ITreeTableNode ParentNode { get; }
        public ITreeTableNode Node { get; }
    }

    /// <summary>What a view needs of a model: the columns, the sentinel (whose children are the roots), the notifications.</summary>
    public interface ITreeTableModel
    {
        IList<TreeTableViewColumn> Columns { get; }
        ITreeTableNode Sentinel { get; }
        event EventHandler<TreeTableModelEventArgs> Inserted;
        event EventHandler<TreeTableModelEventArgs> Changed;
    }

    public class DefaultTreeTableModel : ITreeTableModel
    {
        readonly SentinelNode sentinel = new SentinelNode();

        public IList<TreeTableViewColumn> Columns { get; } = new List<TreeTableViewColumn>();
        public ITreeTableNode Sentinel => sentinel;
        public event EventHandler<TreeTableModelEventArgs> Inserted;
        public event EventHandler<TreeTableModelEventArgs> Changed;

        public void AddColumn(string stColumnHeader, HorizontalAlignment textAlign, ITreeTableViewRenderer renderer, ITreeTableViewEditor editor, bool bEditable)
        {
            Columns.Add(new TreeTableViewColumn(stColumnHeader, textAlign, renderer, editor, bEditable));
        }

        public void AddRootNode(ITreeTableNode node)
        {
            sentinel.Children.Add(node);
            RaiseInserted(new TreeTableModelEventArgs(sentinel, sentinel.Children.Count - 1, node));
        }

        public void RaiseInserted(TreeTableModelEventArgs e) => Inserted?.Invoke(this, e);
        public void RaiseChanged(TreeTableModelEventArgs e) => Changed?.Invoke(this, e);

        /// <summary>The invisible root: its children are the root nodes.</summary>
        class SentinelNode : ITreeTableNode
        {
            public readonly List<ITreeTableNode> Children = new List<ITreeTableNode>();
            public object GetValue(int nColumnIndex) => null;
            public void SetValue(int nColumnIndex, object value) { }
            public bool IsEditable(int nColumnIndex) => false;
            public bool HasChildren => Children.Count > 0;
            public int ChildCount => Children.Count;
            public ITreeTableNode GetChild(int nIndex) => Children[nIndex];
            public int GetIndex(ITreeTableNode node) => Children.IndexOf(node);
        }
    }

    /// <summary>Base of a plug-in's own model: it fills the underlying default model and raises its notifications.</summary>
    public abstract class AbstractTreeTableModel : ITreeTableModel
    {
        protected DefaultTreeTableModel UnderlyingModel { get; } = new DefaultTreeTableModel();

        public ITreeTableNode Sentinel => UnderlyingModel.Sentinel;
        IList<TreeTableViewColumn> ITreeTableModel.Columns => UnderlyingModel.Columns;

        public event EventHandler<TreeTableModelEventArgs> Inserted
        {
            add { UnderlyingModel.Inserted += value; }
            remove { UnderlyingModel.Inserted -= value; }
        }

        public event EventHandler<TreeTableModelEventArgs> Changed
        {
            add { UnderlyingModel.Changed += value; }
            remove { UnderlyingModel.Changed -= value; }
        }

        protected void RaiseInserted(TreeTableModelEventArgs e) => UnderlyingModel.RaiseInserted(e);
        public void RaiseChanged(TreeTableModelEventArgs e) => UnderlyingModel.RaiseChanged(e);
    }
}
