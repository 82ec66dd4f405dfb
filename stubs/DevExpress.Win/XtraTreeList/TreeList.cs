// Stand-in for DevExpress.XtraTreeList (TreeList, TreeListColumn, TreeListNode, TreeListNodes): a TreeView showing the first visible column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private bool visible;
        private int visibleIndex = -1;

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                    visibleIndex = -1;
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
            }
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var column in columns)
                Add(column);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A row of the tree: one value per column of the tree, in column order.</summary>
    public class TreeListNode
    {
        private readonly TreeList treeList;
        private object[] values;
        private bool hasChildren;

        internal TreeListNode(TreeList treeList, object[] values)
        {
            this.treeList = treeList;
            this.values = values;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this);
            UpdateText();
        }

        internal TreeNode TreeNode { get; }

        public TreeListNode ParentNode { get; internal set; }

        public TreeListNodes Nodes { get; }

        public object Tag { get; set; }

        public TreeListNode LastNode => Nodes.Count == 0 ? null : Nodes[Nodes.Count - 1];

        /// <summary>True shows an expander even before child nodes are added.</summary>
        public bool HasChildren
        {
            get { return hasChildren || Nodes.Count > 0; }
            set
            {
                hasChildren = value;
                SyncPlaceholder();
            }
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value)
                    TreeNode.Expand();
                else
                    TreeNode.Collapse();
            }
        }

        /// <summary>Value of a column given as TreeListColumn, index, Name or FieldName.</summary>
        public object GetValue(object column)
        {
            int i = treeList.ColumnIndex(column);
            return i >= 0 && i < values.Length ? values[i] : null;
        }

        public void SetValue(object column, object value)
        {
            int i = treeList.ColumnIndex(column);
            if (i < 0)
                return;
            if (i >= values.Length)
                Array.Resize(ref values, i + 1);
            values[i] = value;
            UpdateText();
        }

        internal void UpdateText()
        {
            TreeNode.Text = Convert.ToString(GetValue(treeList.TextColumn));
        }

        internal void SyncPlaceholder()
        {
            bool placeholder = TreeNode.Nodes.Count > 0 && TreeNode.Nodes[0].Tag == null;
            if (hasChildren && Nodes.Count == 0 && !placeholder)
                TreeNode.Nodes.Add(new TreeNode());
            else if (placeholder && Nodes.Count > 0)
                TreeNode.Nodes.RemoveAt(0);
            else if (placeholder && !hasChildren)
                TreeNode.Nodes.Clear();
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList treeList;
        private readonly TreeListNode parent;
        private readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            this.parent = parent;
        }

        private TreeNodeCollection Shown => parent == null ? treeList.Tree.Nodes : parent.TreeNode.Nodes;

        public int Count => list.Count;

        public TreeListNode this[int index] => list[index];

        internal int IndexOf(TreeListNode node)
        {
            return list.IndexOf(node);
        }

        internal void Insert(int index, TreeListNode node)
        {
            list.Insert(index, node);
            node.ParentNode = parent;
            parent?.SyncPlaceholder();
            Shown.Insert(index, node.TreeNode);
        }

        public void Remove(TreeListNode node)
        {
            if (list.Contains(node))
                Detach(new[] { node });
        }

        public void Clear()
        {
            Detach(list.ToArray());
        }

        /// <summary>Takes nodes out without focus events on the way; a focused node among them passes the focus to the parent.</summary>
        private void Detach(TreeListNode[] nodes)
        {
            bool hadFocus = nodes.Any(n => treeList.Contains(n, treeList.FocusedNode));
            bool quiet = treeList.Quiet;
            treeList.Quiet = true;
            foreach (var node in nodes)
            {
                list.Remove(node);
                node.TreeNode.Remove();
                node.ParentNode = null;
            }
            parent?.SyncPlaceholder();
            treeList.Quiet = quiet;
            if (hadFocus)
                treeList.FocusShownNode(parent);
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node)
        {
        }

        public bool CanExpand { get; set; } = true;
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
        {
            OldNode = oldNode;
        }

        public TreeListNode OldNode { get; }
    }

    public class AfterDragNodeEventArgs : NodeEventArgs
    {
        public AfterDragNodeEventArgs(TreeListNode node) : base(node)
        {
        }
    }

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; }

        public object Value { get; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);

    /// <summary>
    /// A tree of nodes holding one value per column; the text shown is the first visible column's value.
    /// With AllowDrop, dropping node A on node B moves A to B's place when they share a parent, else makes A B's last child.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView Tree;
        private TreeListNode focusedNode;
        internal bool Quiet { get; set; }
        private TreeNode pressed;

        public TreeList()
        {
            Tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, LabelEdit = true };
            Controls.Add(Tree);
            Nodes = new TreeListNodes(this, null);
            Tree.MouseDown += (s, e) =>
            {
                pressed = Tree.GetNodeAt(e.Location);
                OnMouseDown(e);
            };
            Tree.MouseUp += (s, e) => OnMouseUp(e);
            Tree.MouseClick += (s, e) => OnMouseClick(e);
            Tree.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Tree.Click += (s, e) => OnClick(e);
            Tree.DoubleClick += (s, e) => OnDoubleClick(e);
            Tree.BeforeExpand += (s, e) =>
            {
                if (e.Node.Tag is TreeListNode node)
                {
                    var args = new BeforeExpandEventArgs(node);
                    BeforeExpand?.Invoke(this, args);
                    if (node.Nodes.Count == 0)
                        node.HasChildren = false;
                    e.Cancel = !args.CanExpand || node.Nodes.Count == 0;
                }
            };
            Tree.AfterSelect += (s, e) =>
            {
                if (e.Node?.Tag is TreeListNode node)
                    SetFocused(node);
            };
            Tree.BeforeLabelEdit += (s, e) => e.CancelEdit = !OptionsBehavior.Editable || !(e.Node.Tag is TreeListNode);
            // Editing here only renames the shown text in place. DevExpress edits each cell with
            // its column's editor and raises CellValueChanged for whichever column changed.
            Tree.AfterLabelEdit += (s, e) =>
            {
                if (e.Label != null && e.Node.Tag is TreeListNode node)
                {
                    node.SetValue(TextColumn, e.Label);
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, TextColumn < Columns.Count ? Columns[TextColumn] : null, e.Label));
                }
            };
            Tree.ItemDrag += (s, e) =>
            {
                var item = pressed ?? e.Item as TreeNode;
                if (AllowDrop && item?.Tag is TreeListNode)
                    Tree.DoDragDrop(item, DragDropEffects.Move);
            };
            Tree.DragOver += (s, e) => e.Effect = DropTarget(e) != null ? DragDropEffects.Move : DragDropEffects.None;
            Tree.DragDrop += (s, e) =>
            {
                var target = DropTarget(e);
                if (target != null)
                    MoveNode(Dragged(e), target);
            };
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();

        public TreeListNodes Nodes { get; }

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                Tree.AllowDrop = value;
            }
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                SetFocused(value);
                Tree.SelectedNode = value?.TreeNode;
            }
        }

        public event BeforeExpandEventHandler BeforeExpand;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event AfterDragNodeEventHandler AfterDragNode;

        /// <summary>Raised after the shown text of a node was edited on screen.</summary>
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Adds a node holding the values (in column order) as last child of parentNode, or at the root when it is null.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, nodeData is object[] values ? (object[])values.Clone() : new[] { nodeData });
            var nodes = parentNode?.Nodes ?? Nodes;
            nodes.Insert(nodes.Count, node);
            if (focusedNode == null && parentNode == null)
                FocusedNode = node;
            return node;
        }

        /// <summary>Index of the node among its siblings.</summary>
        public int GetNodeIndex(TreeListNode node)
        {
            return node == null ? -1 : (node.ParentNode?.Nodes ?? Nodes).IndexOf(node);
        }

        public void ExpandAll()
        {
            Tree.ExpandAll();
        }

        public void ClearNodes()
        {
            Nodes.Clear();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Only this one column is drawn, as the node's text, unlike DevExpress, which shows every
        /// visible column as a cell of the row.
        /// </summary>
        internal int TextColumn
        {
            get
            {
                var first = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).FirstOrDefault();
                return first == null ? 0 : Columns.IndexOf(first);
            }
        }

        internal int ColumnIndex(object column)
        {
            if (column is int index)
                return index;
            if (column is TreeListColumn treeListColumn)
                return Columns.IndexOf(treeListColumn);
            string name = column as string;
            var found = Columns.FirstOrDefault(c => c.Name == name) ?? Columns.FirstOrDefault(c => c.FieldName == name);
            return found == null ? -1 : Columns.IndexOf(found);
        }

        /// <summary>True when node is ancestor or the same as other.</summary>
        internal bool Contains(TreeListNode node, TreeListNode other)
        {
            for (; other != null; other = other.ParentNode)
                if (other == node)
                    return true;
            return false;
        }

        internal void FocusShownNode(TreeListNode fallback)
        {
            var node = Tree.SelectedNode?.Tag as TreeListNode;
            if (!Quiet)
                FocusedNode = node?.TreeNode.TreeView == Tree ? node : fallback;
        }

        private void SetFocused(TreeListNode node)
        {
            var old = focusedNode;
            if (old == node || Quiet)
                return;
            focusedNode = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private static TreeListNode Dragged(DragEventArgs e)
        {
            return (e.Data.GetData(typeof(TreeNode)) as TreeNode)?.Tag as TreeListNode;
        }

        private TreeListNode DropTarget(DragEventArgs e)
        {
            var dragged = Dragged(e);
            var target = Tree.GetNodeAt(Tree.PointToClient(new Point(e.X, e.Y)))?.Tag as TreeListNode;
            return dragged == null || target == null || Contains(dragged, target) ? null : target;
        }

        private void MoveNode(TreeListNode node, TreeListNode target)
        {
            var from = node.ParentNode?.Nodes ?? Nodes;
            Quiet = true;
            // The pointer's place over the target plays no part here, unlike DevExpress, where
            // dropping near a node's edge or over its middle puts the dragged node before, after
            // or inside it.
            if (node.ParentNode == target.ParentNode)
            {
                int index = from.IndexOf(target);
                from.Remove(node);
                from.Insert(index, node);
            }
            else
            {
                from.Remove(node);
                target.Nodes.Insert(target.Nodes.Count, node);
            }
            Quiet = false;
            FocusedNode = node;
            AfterDragNode?.Invoke(this, new AfterDragNodeEventArgs(node));
        }
    }
}
