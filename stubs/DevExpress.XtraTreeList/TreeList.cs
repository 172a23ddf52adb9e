// Stand-in for DevExpress's TreeList: a Windows Forms control showing its nodes in a tree view, each node's shown columns side by side.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly Label m_Header;
        private int m_NextNodeId;

        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            m_Header = new Label { Dock = DockStyle.Top, Height = 20 };
            Controls.Add(View);
            Controls.Add(m_Header);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView(this);
            View.AfterSelect += (sender, e) => FocusedNodeChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler FocusedNodeChanged;

        public TreeListColumnCollection Columns { get; }

        public TreeListNodes Nodes { get; }

        public TreeListOptionsView OptionsView { get; }

        public TreeListNode FocusedNode
        {
            get { return View.SelectedNode?.Tag as TreeListNode; }
            set { View.SelectedNode = value?.ViewNode; }
        }

        // The Windows Forms tree that shows the nodes.
        internal TreeView View { get; }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, parentNode, nodeData as object[] ?? new[] { nodeData });
            node.Id = m_NextNodeId++;
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            RefreshNode(node);
            return node;
        }

        public void ExpandAll()
        {
            View.ExpandAll();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshDisplay();
        }

        internal void RefreshNode(TreeListNode node)
        {
            TreeListColumn[] shown = ShownColumns();
            node.ViewNode.Text = shown.Length == 0
                ? string.Join("  ", Enumerable.Range(0, Columns.Count).Select(i => node.GetDisplayText(i)))
                : string.Join("  ", shown.Select(c => node.GetDisplayText(c)));
        }

        internal void RefreshDisplay()
        {
            if (Nodes == null || OptionsView == null)
                return;
            TreeListColumn[] shown = ShownColumns();
            m_Header.Visible = OptionsView.ShowColumns && shown.Length > 0;
            m_Header.Text = string.Join("  ", shown.Select(c => c.Caption));
            RefreshNodes(Nodes);
        }

        private void RefreshNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                RefreshNode(node);
                RefreshNodes(node.Nodes);
            }
        }

        private TreeListColumn[] ShownColumns()
        {
            return Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToArray();
        }
    }
}
