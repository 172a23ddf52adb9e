// Stand-in for DevExpress's TreeList (more members): appending nodes under a parent given by id or with a tag, finding nodes, selecting
// one node, the remaining option groups (kept; ShowCheckBoxes and ShowButtons shown by the TreeView) and the image lists (kept).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsEditForm OptionsEditForm { get; } = new TreeListOptionsEditForm();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>The field of a bound record that holds its child records (kept).</summary>
        public string ChildListFieldName { get; set; }
        public object ColumnsImageList { get; set; }
        public object SelectImageList { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }

        /// <summary>Every node of the tree, depth first.</summary>
        public TreeListNodesIterator NodesIterator => new TreeListNodesIterator(this);

        /// <summary>Appends a node under the parent and gives it the tag.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        /// <summary>Appends a node under the node of that id (-1 or an unknown id: at the root).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId));
        }

        public TreeListNode FindNodeByID(int nodeID)
        {
            return NodesIterator.All.FirstOrDefault(n => n.Id == nodeID);
        }

        /// <summary>The first node (depth first) the predicate holds for; null when none.</summary>
        public TreeListNode FindNode(Predicate<TreeListNode> match)
        {
            return NodesIterator.All.FirstOrDefault(n => match(n));
        }

        public void ClearSelection()
        {
            Selection.Clear();
        }

        /// <summary>Adds the node to the selection.</summary>
        public void SelectNode(TreeListNode node)
        {
            Selection.Add(node);
        }

        /// <summary>Starts a batch of selection changes: the tree is drawn once, at EndSelection.</summary>
        public void BeginSelection()
        {
            BeginUpdate();
        }

        public void EndSelection()
        {
            EndUpdate();
        }

        /// <summary>Redraws the tree after its layout changed.</summary>
        public void LayoutChanged()
        {
            Refresh();
        }

        public void InvalidateNode(TreeListNode node)
        {
            Invalidate();
        }
    }

    /// <summary>Walks all nodes of a tree list.</summary>
    public class TreeListNodesIterator
    {
        private readonly TreeList m_TreeList;

        public TreeListNodesIterator(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        public IEnumerable<TreeListNode> All => Walk(m_TreeList.Nodes);

        private static IEnumerable<TreeListNode> Walk(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes.ToList())
            {
                yield return node;
                foreach (TreeListNode child in Walk(node.Nodes))
                    yield return child;
            }
        }
    }

    public class TreeListOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AllowMruItems { get; set; } = true;
        public bool ClearFindOnClose { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowSearchNavButtons { get; set; } = true;
    }

    public class TreeListOptionsEditForm
    {
        public DefaultBoolean ShowOnF2Key { get; set; }
    }

    public class TreeListOptionsDragAndDrop
    {
        public bool ExpandNodeOnDrag { get; set; } = true;
        public bool InsertNodesInSelectionOrder { get; set; } = true;
    }

    public enum TreeListEditingMode { Default, Inplace, EditForm }

    public enum TreeListEditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
