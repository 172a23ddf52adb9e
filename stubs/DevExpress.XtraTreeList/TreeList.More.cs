// Stand-in for DevExpress's TreeList (more members): appending nodes under a parent given by id or with a tag, finding nodes, selecting
// one node, the find panel options (kept), row clicks and refusable collapses.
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
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();

        /// <summary>Raised before a cell's editor opens; a handler may cancel it.</summary>
        public event System.ComponentModel.CancelEventHandler ShowingEditor;

        /// <summary>The editor control of the cell being edited: cells are edited as the node's text here, so there is none.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => null;

        /// <summary>Raised when a cell's editor control has opened; cells are edited as the node's text here, so it is not raised.</summary>
        public event EventHandler ShownEditor;

        /// <summary>Raised when a node's edit form has closed; the stand-in opens no edit form, so it is not raised.</summary>
        public event EditFormHiddenEventHandler EditFormHidden;

        /// <summary>The column that takes the width left over by the others (kept).</summary>
        public DevExpress.XtraTreeList.Columns.TreeListColumn AutoFillColumn { get; set; }

        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();

        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();

        /// <summary>A mouse click on a row, with the node clicked.</summary>
        public event RowClickEventHandler RowClick;

        /// <summary>Raised before a node collapses; a handler may refuse it.</summary>
        public event BeforeCollapseEventHandler BeforeCollapse;

        protected override void OnBeforeCollapse(System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            if (e.Node?.Tag is TreeListNode node && BeforeCollapse != null)
            {
                BeforeCollapseEventArgs args = new BeforeCollapseEventArgs(node);
                BeforeCollapse(this, args);
                e.Cancel = !args.CanCollapse;
            }
            base.OnBeforeCollapse(e);
        }

        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            TreeListNode node = base.GetNodeAt(e.Location)?.Tag as TreeListNode;
            if (node != null)
                RowClick?.Invoke(this, new RowClickEventArgs(e, node));
        }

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

        /// <summary>Appends a node under the node of that id and gives it the tag.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId), tag);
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

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
