// Plain stand-in for DevExpress DevExpress.XtraTreeList, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeNodeCollection nodes;

        internal TreeListNodes(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index].Tag; } }

        public void RemoveAt(int index)
        {
            nodes.RemoveAt(index);
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            foreach (TreeNode node in nodes) yield return (TreeListNode)node.Tag;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class TreeListNode
    {
        readonly object[] values;
        readonly List<TreeListColumn> columns;

        internal TreeListNode(int id, object[] values, List<TreeListColumn> columns)
        {
            Id = id;
            this.values = values ?? new object[0];
            this.columns = columns;
            Node = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(Node.Nodes);
        }

        internal TreeNode Node { get; }
        public int Id { get; }
        public TreeListNodes Nodes { get; }
        public bool HasChildren { get { return Node.Nodes.Count > 0; } }

        public bool Expanded
        {
            get { return Node.IsExpanded; }
            set
            {
                if (value) Node.Expand();
                else Node.Collapse();
            }
        }

        public object GetValue(TreeListColumn column)
        {
            int index = columns.IndexOf(column);
            return index >= 0 && index < values.Length ? values[index] : null;
        }

        public string GetDisplayText(TreeListColumn column)
        {
            return Convert.ToString(GetValue(column)) ?? "";
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The shown code only stores these flags and nothing here reads them, while DevExpress hides
    /// or shows the column headers, lines and indicator by them.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    // Shows the nodes in a TreeView, each labelled with its value in the first shown column.
    public class TreeList : UserControl, ISupportInitialize
    {
        readonly TreeView tree;
        readonly List<TreeListNode> all = new List<TreeListNode>();
        TreeListNode focusedNode;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeList()
        {
            tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };
            tree.AfterSelect += (s, e) =>
            {
                TreeListNode old = focusedNode;
                focusedNode = e.Node?.Tag as TreeListNode;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, focusedNode));
            };
            Controls.Add(tree);
            Nodes = new TreeListNodes(tree.Nodes);
        }

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public TreeListNodes Nodes { get; }
        public TreeListAppearances Appearance { get; } = new TreeListAppearances();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public ImageList SelectImageList { get { return tree.ImageList; } set { tree.ImageList = value; } }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId, -1, -1, -1);
        }

        /// <summary>
        /// stateImageIndex is ignored here, while DevExpress shows that state image next to the
        /// node.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode node = new TreeListNode(all.Count, nodeData as object[] ?? new[] { nodeData }, Columns);
            TreeListColumn shown = null;
            foreach (TreeListColumn column in Columns)
                if (column.Visible && (shown == null || column.VisibleIndex < shown.VisibleIndex)) shown = column;
            // Each node shows only this one column's text, while DevExpress's TreeList shows a
            // cell for every visible column.
            node.Node.Text = node.GetDisplayText(shown ?? (Columns.Count > 0 ? Columns[0] : null));
            node.Node.ImageIndex = imageIndex;
            node.Node.SelectedImageIndex = selectImageIndex >= 0 ? selectImageIndex : imageIndex;
            all.Add(node);
            TreeListNode parent = parentNodeId >= 0 && parentNodeId < all.Count - 1 ? all[parentNodeId] : null;
            if (parent != null) parent.Node.Nodes.Add(node.Node);
            else tree.Nodes.Add(node.Node);
            return node;
        }

        public void BeginUnboundLoad()
        {
            tree.BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            tree.EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    internal class TreeListViewInfoPlaceholder
    {
    }
}
