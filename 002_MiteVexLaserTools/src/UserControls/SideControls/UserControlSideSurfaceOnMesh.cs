/*
 * Shows the point grid of a SurfaceOnMesh command as a two-level tree, with rows or columns as
 * groups and points as their children, and sends hover, selection, delete and add-point actions
 * back to the command. Point and curve change events from the command rebuild the bound list from
 * scratch, and state change events sync the check buttons. Tree nodes carry 1-based indices, so
 * every call into the command subtracts one, and column mode swaps the row and column arguments.
 * OnCommandSet must have run before the handlers use Command.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.Commands.Modeling;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using System.ComponentModel;
using System.Collections.Generic;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public partial class UserControlSideSurfaceOnMesh : CommandSideControlBase
    {
        /// <summary>
        /// Tree data source; each group exposes its points through Children, which the designer
        /// names as ChildListFieldName.
        /// </summary>
        BindingList<SurfaceGroupNode> m_GroupNodes;
        /// <summary>
        /// True only while m_BBIDelete_ItemClick runs; its finally block clears it.
        /// </summary>
        bool m_Deleting;

        public UserControlSideSurfaceOnMesh()
        {
            InitializeComponent();

            m_GroupNodes = new BindingList<SurfaceGroupNode>();
            // Because the tree is bound here, RebuildTree only has to change m_GroupNodes.
            m_TreeListData.DataSource = m_GroupNodes;
        }
        public SurfaceOnMesh Command
        {
            // Null if the assigned command is not a SurfaceOnMesh; the handlers below assume it is
            // one.
            get { return m_Command as SurfaceOnMesh; }
        }
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Curve and point edits both lead to a full RebuildTree; state changes only touch the
            // buttons.
            Command.CurvesChanged += Command_CurvesChanged;
            Command.PointsChanged += Command_PointsChanged;
            Command.CommandStateChanged += Command_CommandStateChanged;
        }
        private void Command_CommandStateChanged(object sender, EventArgs e)
        {
            m_ButtonSelectMesh.Checked = Command.TargetSelected;
            if (m_ButtonSelectMesh.Checked)
                m_ButtonSelectMesh.Text = "Target selected";
            // Keeps Add and Edit mutually exclusive: SurfaceSelection clears both, PointSelection
            // checks Add, and any other state checks Edit.
            switch (Command.CommandState)
            {
                case SurfaceOnMeshCmdState.SurfaceSelection:
                    m_CheckButtonAddPoints.Checked = false;
                    m_CheckButtonEditPoints.Checked = false;
                    break;
                case SurfaceOnMeshCmdState.PointSelection:
                    m_CheckButtonAddPoints.Checked = true;
                    m_CheckButtonEditPoints.Checked = false;
                    break;
                default:
                    m_CheckButtonAddPoints.Checked = false;
                    m_CheckButtonEditPoints.Checked = true;
                    break;
            }
        }
        private void Command_PointsChanged(object sender, EventArgs e)
        {
            RebuildTree();
        }
        private void Command_CurvesChanged(object sender, EventArgs e)
        {
            RebuildTree();
        }
        private void RebuildTree()
        {
            try
            {
                // Reloads stay locked while the list is cleared and refilled; the finally block
                // unlocks even after the early return below.
                m_TreeListData.LockReloadNodes();

                m_GroupNodes.Clear();
                if (m_ToggleByColumn.IsOn)
                {
                    // The column count comes from the first row, so all rows are taken to be that
                    // long. Example: 3 rows of 4 points give 4 Column nodes, each with 3 Point
                    // children.
                    if (Command.RowPoints.Count == 0)
                        return;
                    int colCount = Command.RowPoints[0].Count;
                    for (int c = 0; c < colCount; c++)
                    {
                        var colNode = new SurfaceGroupNode(false, c + 1);
                        for (int r = 0; r < Command.RowPoints.Count; r++)
                            colNode.Children.Add(new SurfacePointNode(r + 1));
                        m_GroupNodes.Add(colNode);
                    }
                }
                else
                {
                    // Row mode follows the command's own layout: row r becomes "Row r+1" with one
                    // child per point, and rows may differ in length.
                    for (int r = 0; r < Command.RowPoints.Count; r++)
                    {
                        var rowNode = new SurfaceGroupNode(true, r + 1);
                        for (int c = 0; c < Command.RowPoints[r].Count; c++)
                            rowNode.Children.Add(new SurfacePointNode(c + 1));
                        m_GroupNodes.Add(rowNode);
                    }

                }
            }
            catch { }
            finally
            {
                try { m_TreeListData.UnlockReloadNodes(); }
                catch { }
            }
        }
        private void m_ToggleByColumn_Toggled(object sender, EventArgs e)
        {
            RebuildTree();
            // RebuildTree reads the toggle, not ByRow, so it already builds the new layout even
            // though ByRow is updated after it.
            Command.ByRow = !m_ToggleByColumn.IsOn;
        }
        private void m_TreeListData_MouseMove(object sender, MouseEventArgs e)
        {
            // Highlights are cleared on every move, so only the node under the cursor stays lit,
            // and nothing is lit when the cursor is off the nodes.
            Command.ClearPointHighlight();
            Command.ClearCurveHighlight();

            TreeListNode node = m_TreeListData.GetNodeAt(e.Location);
            if (node != null)
            {
                object record = m_TreeListData.GetDataRecordByNode(node);
                SurfaceGroupNode groupNode = record as SurfaceGroupNode;
                if (groupNode != null)
                {
                    if (Command.ByRow)
                        Command.HighlightRow(groupNode.Index - 1);
                    else
                        Command.HighlightColumn(groupNode.Index - 1);
                }
                else
                {
                    SurfacePointNode pointNode = record as SurfacePointNode;
                    if (pointNode != null)
                    {
                        // A point's group is its parent node. HighlightPoint always gets the row
                        // first, then the column, so "Point 2" under "Column 3" gives
                        // HighlightPoint(1, 2).
                        SurfaceGroupNode parentNode = m_TreeListData.GetDataRecordByNode(node.ParentNode) as SurfaceGroupNode;
                        if (Command.ByRow)
                        {
                            Command.HighlightRow(parentNode.Index - 1);
                            Command.HighlightPoint(parentNode.Index - 1, pointNode.Index - 1);
                        }
                        else
                        {
                            Command.HighlightColumn(parentNode.Index - 1);
                            Command.HighlightPoint(pointNode.Index - 1, parentNode.Index - 1);
                        }
                    }
                }

            }
            // Repaints the viewport so the cleared or new highlights appear.
            Command.Viewport.Invalidate();
        }
        private void m_TreeListData_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            // Delete is enabled only if at least one selected node is a group.
            // SelectNodesOnRightClick makes the right-clicked node part of the selection.
            bool groupSelected = false;
            try
            {
                foreach (TreeListNode selectedNode in m_TreeListData.Selection)
                {
                    if (m_TreeListData.GetDataRecordByNode(selectedNode) is SurfaceGroupNode)
                        groupSelected = true;
                }
            }
            catch { }

            m_BBIDelete.Enabled = groupSelected;

            // e.Point is in tree client coordinates; ShowPopup needs screen coordinates.
            m_PopupMenu.ShowPopup(m_TreeListData.PointToScreen(e.Point));
        }
        private void m_BBIDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool dataChanged = false;
            try
            {
                m_Deleting = true;
                List<int> indices = new List<int>();
                foreach (TreeListNode selectedNode in m_TreeListData.Selection)
                {
                    SurfaceGroupNode groupNode = m_TreeListData.GetDataRecordByNode(selectedNode) as SurfaceGroupNode;
                    if (groupNode != null)
                        indices.Add(groupNode.Index - 1);
                }
                // Higher indices are removed first so earlier removals do not shift later ones.
                indices.Sort();
                indices.Reverse();
                // Example: selecting Row 2 and Row 4 gives indices [3, 1], so index 3 is removed
                // before index 1.
                foreach (int index in indices)
                {
                    if (Command.ByRow)
                        Command.RemoveRow(index);
                    else
                        Command.RemoveColumn(index);
                    // Set only after a removal returns, so if the first removal throws, the tree
                    // is not rebuilt.
                    dataChanged = true;
                }
            }
            catch { }
            finally
            {
                m_Deleting = false;
            }
            if (dataChanged)
            {
                RebuildTree();
            }
        }
        private void m_TreeListData_SelectionChanged(object sender, EventArgs e)
        {
            // Group nodes are skipped; each selected point is passed to EditPoint in row, column
            // order, using its parent group's index.
            foreach (TreeListNode selectedNode in m_TreeListData.Selection)
            {
                SurfacePointNode pointNode = m_TreeListData.GetDataRecordByNode(selectedNode) as SurfacePointNode;
                if(pointNode!=null)
                {
                    SurfaceGroupNode groupNode = m_TreeListData.GetDataRecordByNode(selectedNode.ParentNode) as SurfaceGroupNode;
                    if (Command.ByRow)
                        Command.EditPoint(groupNode.Index - 1, pointNode.Index - 1);
                    else
                        Command.EditPoint(pointNode.Index - 1, groupNode.Index - 1);
                }
            }
        }

        private void m_CheckButtonAddPoints_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void m_CheckButtonEditPoints_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void m_CheckButtonEditPoints_Click(object sender, EventArgs e)
        {

        }

        private void m_CheckButtonAddPoints_Click(object sender, EventArgs e)
        {
            // Only this button starts anything; its checked state follows later from
            // CommandStateChanged.
            Command.StartPointSelection();
        }
    }

    /// <summary>
    /// Base for tree records. Text is TextTemplate formatted with Index, and changes raise
    /// PropertyChanged so the bound tree refreshes. Point nodes keep an empty Children list.
    /// </summary>
    internal class BaseSurfaceOnMeshNode:INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Index on every node kind, whether group or point.
        /// </summary>
        int m_RowIndex;
        string m_Text;
        string m_TextTemplate;
        public BaseSurfaceOnMeshNode()
        {
            Children = new BindingList<SurfacePointNode>();
        }

        private void UpdateText()
        {
            // Runs whenever the template or index changes; "Row {0}" with Index 3 gives "Row 3".
            Text = string.Format(m_TextTemplate, Index);
        }

        public BindingList<SurfacePointNode> Children { get; set; }
        public string TextTemplate
        {
            get { return m_TextTemplate; }
            set
            {
                m_TextTemplate = value;
                UpdateText();
            }
        }
        public string Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
            }
        }
        public int Index
        {
            get { return m_RowIndex; }
            set
            {
                m_RowIndex = value;
                // Raises the Index change, then UpdateText raises the Text change.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Index"));
                UpdateText();
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    internal class SurfaceGroupNode : BaseSurfaceOnMeshNode
    {
        public SurfaceGroupNode(bool byRow, int idx)
        {
            // The template is set first, so it briefly formats with Index 0; the Index assignment
            // then produces the final text.
            TextTemplate = byRow ? "Row {0}" : "Column {0}";
            Index = idx;
        }


    }

    internal class SurfacePointNode : BaseSurfaceOnMeshNode
    {
        public SurfacePointNode(int idx)
        {
            // Position within the parent group, 1-based; the parent decides whether it counts
            // columns or rows.
            TextTemplate = "Point {0}";
            Index = idx;
        }
    }
}
