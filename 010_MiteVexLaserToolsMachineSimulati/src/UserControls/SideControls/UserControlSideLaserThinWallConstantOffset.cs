/*
 * Provides the side panel for a laser thin-wall constant-offset operation command, turning tab,
 * tree and combo edits into changes on the command and its operation. Contour, edge and face trees
 * store their geometry objects in node tags. The selection helpers read those tags back for
 * highlighting, face assignment and contour removal, and those steps then ask the command to
 * refresh the viewport or mark the geometry dirty. Combo handlers edit the operation's sorting
 * flags in place by clearing one flag and setting its partner, so the order of the clear and set
 * steps decides the result. The offset-mode combo shows or hides the offset-count input.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using Contour = MiteVex.LaserTools.CAM.Geometry.Contour;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    public partial class UserControlSideLaserThinWallConstantOffset : CommandSideControlBase {
        /// <summary>
        /// Designer container holding the non-visual components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tab control hosting the technology, geometry, parameters and links pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl m_TabControl;

        private DevExpress.XtraTab.XtraTabPage m_TabTechnology;
        private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
        private DevExpress.XtraTab.XtraTabPage m_TabParameters;

        private DevExpress.XtraLayout.LayoutControl m_LayoutControlTool;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCToolRoot;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTechnology;

        /// <summary>
        /// Feed inputs on the technology group, laid out by the matching m_LCI items.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboTechnologyType;

        private DevExpress.XtraLayout.LayoutControlItem m_LCITechType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;

        private DevExpress.XtraLayout.LayoutControl m_LCGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourParameters;
        /// <summary>
        /// Contour tree, with each node's Tag holding a Contour that GetContourSelection and
        /// GetSelectedContours read back.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList m_TreeContours;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourList;
        private TreeListColumn m_TreeContoursColumn;
        /// <summary>
        /// Edge tree filled by FillGeometryList, with each node's Tag holding a CAMGeometryEdge of
        /// the current contour.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList m_TreeContourEdges;
        private TreeListColumn m_TreeContourEdgesColumn;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourEdgesList;
        /// <summary>
        /// Face tree filled by FillGeometryList, with each node's Tag holding an Eyeshot
        /// SelectedFace of the current contour.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList m_TreeContourFaces;
        private TreeListColumn m_TreeContourFacesColumn;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFacesList;
        private DevExpress.XtraEditors.LabelControl m_LblContourState;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourEndPos;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourStartPos;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITotalContourLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourStartPos;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourEndPos;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourState;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuContours;
        private DevExpress.XtraBars.BarSubItem m_BSISetContourStart;
        private DevExpress.XtraBars.BarSubItem m_BSISetContourEnd;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuEdges;
        private DevExpress.XtraBars.BarManager m_BarMgr;

        /// <summary>
        /// Popup items that move the contour start or end onto the selected edge, each passing a
        /// fixed fraction of 0, 0.5 or 1.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeEnd;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeMid;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeMid;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeEnd;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DITolerance;
        /// <summary>
        /// Offset count input, whose layout item is hidden and whose value is forced to 999 while
        /// offset mode index 0 is selected.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_IIOffsetCount;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIOffsetWidth;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIStartOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStartOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOffsetWidth;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOffsetCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITolerance;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboConnectionType;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionType;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DITotalArea;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITotalArea;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SEWallThickness;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLayerParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWallThickness;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SELayerCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerCount;
        private SimpleButton m_ButtonAddContour;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton m_ButtonRemoveContour;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private SimpleButton m_BIRemoveFace;
        private SimpleButton m_BIAddContourFace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGCIPOptions;
        /// <summary>
        /// Machining direction combo, where index 0 maps to UniDirectional and index 1 to
        /// BiDirectional in the operation's OverallSortingMode.
        /// </summary>
        private ComboBoxEdit m_CBEMachiningDirection;
        private ComboBoxEdit m_CBESecondSideMachiningOrder;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGMachiningOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIToolpathDirections;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISecondSideMachiningOrder;
        private ComboBoxEdit m_CBEStraightening;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private ComboBoxEdit m_CBEToolpathConnectionType;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIToolpathRetractDistance;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGToolpathConnection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// First-side order combo, where indices 0 and 1 pick a curve sorting mode and index 2
        /// switches to the discard flag of the side chosen by m_CEFlipMachiningSides.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEFirstSideMachiningOrder;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFirstSideMachiningOrder;
        /// <summary>
        /// When checked, the first-side order combo edits the right-side flags and RightSortingMode
        /// instead of the left-side ones.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit m_CEFlipMachiningSides;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipMachiningSides;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIToolpathMinimalRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTab.XtraTabPage m_TabLinks;
        private DevExpress.XtraLayout.LayoutControl m_LCLinks;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControl m_LCParameters;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        /// <summary>
        /// Offset mode combo, where index 0 hides the offset count input.
        /// </summary>
        private ComboBoxEdit m_CBEOffsetMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISideAngle;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngle;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisTiltOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngle;
        private MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings ucArcFitSettings1;
        private DevExpress.XtraLayout.LayoutControlItem m_UCArcFitSettings;

        /// <summary>
        /// Builds the designer-generated controls; the command is reached later through the base
        /// class field m_Command.
        /// </summary>
        public UserControlSideLaserThinWallConstantOffset() {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the base command with as, so this is null when m_Command holds some other command
        /// type, and every handler here relies on it being set.
        /// </summary>
        public LaserThinWallConstantOffsetOperationCommand Command => m_Command as LaserThinWallConstantOffsetOperationCommand;


        /// <summary>
        /// Adds a direction flag without clearing any others, so callers must first remove the old
        /// direction flag; index 0 adds UniDirectional and any other index, including 1, adds
        /// BiDirectional.
        /// </summary>
        private void AddDirectionStrategyFlag(int selectedDirectionFlag) {
            switch (selectedDirectionFlag) {
                case 0:
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.UniDirectional;
                    break;
                case 1:
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.BiDirectional;
                    break;
                default:
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.BiDirectional;
                    break;
            }
        }

        /// <summary>
        /// Both contour events rebuild the contour tree the same way, so additions and removals
        /// made by the command show up in the list.
        /// </summary>
        private void Command_ContoursAdded(object sender, EventArgs e) {
            RebuildContourTree(true);
        }

        private void Command_ContoursRemoved(object sender, EventArgs e) {
            RebuildContourTree(true);
        }

        /// <summary>
        /// Clears both trees before the null check, so with no current contour the edge and face
        /// lists end up empty rather than showing stale entries.
        /// </summary>
        private void FillGeometryList() {
            m_TreeContourEdges.Nodes.Clear();
            m_TreeContourFaces.Nodes.Clear();

            if (Command.Contour == null)
                return;

            // Numbering counts only non-null entries, so edges [a, null, b] are labelled "Edge 1"
            // and "Edge 2" with no gap, and each node keeps the edge object in its Tag.
            var edgeCount = 1;
            for (var i = 0; i < Command.Contour.Edges.Count; i++) {
                var edge = Command.Contour.Edges[i];
                if (edge == null) continue;
                m_TreeContourEdges.AppendNode(new object[] { $"Edge {edgeCount++}" }, -1, edge);
            }
            // The same counter is reset and reused for the face labels, which start again at "Face
            // 1".
            edgeCount = 1;
            for (var i = 0; i < Command.Contour.Faces.Count; i++) {
                var face = Command.Contour.Faces[i];
                if (face == null) continue;
                m_TreeContourFaces.AppendNode(new object[] { $"Face {edgeCount++}" }, -1, face);
            }
        }

        /// <summary>
        /// Shared by the geometry trees; the old highlight is cleared first so items that are no
        /// longer selected lose their highlight before the current contours, edges and faces are
        /// highlighted again.
        /// </summary>
        private void GeometryTrees_SelectionChanged(object sender, EventArgs e) {
            Command.ClearHighlight();
            Command.HighlightContours(GetSelectedContours(), GetSelectedEdges(), GetSelectedFaces());
            // Start and end points are refreshed before the viewport is invalidated, so the redraw
            // shows the updated markers.
            Command.UpdateContourStartEndPoints();
            Command.Viewport.Invalidate();
        }

        /// <summary>
        /// Returns a materialized list, unlike GetSelectedContours, so the contours handed to
        /// RemoveContours are fixed at the moment of the click.
        /// </summary>
        private List<Contour> GetContourSelection() {
            var result = new List<Contour>();
            foreach (TreeListNode node in m_TreeContours.Selection) {
                if (node.Tag is Contour contour)
                    result.Add(contour);
            }
            return result;
        }

        /// <summary>
        /// UniDirectional is tested first, so a mode with both flags maps to 0, and a mode with
        /// neither flag falls back to 1, the same as BiDirectional.
        /// </summary>
        private int GetMachiningDirectionIndex(ToolPathSortingMode overallSortingMode) {
            if (overallSortingMode.HasFlag(ToolPathSortingMode.UniDirectional))
                return 0;
            if (overallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional))
                return 1;
            return 1;
        }

        /// <summary>
        /// Lazy query over the current tree selection that skips nodes whose Tag is not a Contour;
        /// it is evaluated each time it is enumerated.
        /// </summary>
        private IEnumerable<Contour> GetSelectedContours() {
            return m_TreeContours.Selection
                .Where(tln => tln.Tag is Contour)
                .Select(tln => tln.Tag as Contour);
        }

        /// <summary>
        /// Lazy query over the edge tree selection, yielding only tags that are CAMGeometryEdge.
        /// </summary>
        private IEnumerable<CAMGeometryEdge> GetSelectedEdges() {
            return m_TreeContourEdges.Selection
                .Where(tln => tln.Tag is CAMGeometryEdge)
                .Select(tln => tln.Tag as CAMGeometryEdge);
        }

        /// <summary>
        /// Lazy query over the face tree selection, yielding only tags that are Eyeshot
        /// SelectedFace objects.
        /// </summary>
        private IEnumerable<devDept.Eyeshot.SelectedFace> GetSelectedFaces() {
            return m_TreeContourFaces.Selection
                .Where(tln => tln.Tag is devDept.Eyeshot.SelectedFace)
                .Select(tln => tln.Tag as devDept.Eyeshot.SelectedFace);
        }

        /// <summary>
        /// Passes 1 to SetContourEndToSelectedEdge; the sibling handlers differ only in passing 0.5
        /// or 0 and in whether the start or the end is set.
        /// </summary>
        private void m_BBIContEndToEdgeEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetContourEndToSelectedEdge(1);
        }

        private void m_BBIContEndToEdgeMid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetContourEndToSelectedEdge(0.5);
        }

        private void m_BBIContEndToEdgeStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetContourEndToSelectedEdge(0);
        }

        private void m_BBIContStartToEdgeEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetContourStartToSelectedEdge(1);
        }

        private void m_BBIContStartToEdgeMid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetContourStartToSelectedEdge(0.5);
        }

        private void m_BBIContStartToEdgeStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetContourStartToSelectedEdge(0);
        }

        /// <summary>
        /// Removes selected faces from the contour's own face collection, skipping any that are not
        /// in it, and does not change the tree during the loop.
        /// </summary>
        private void m_BIRemoveFace_MouseClick(object sender, EventArgs e) {
            var selectedFaces = GetSelectedFaces();
            var contourFaces = Command.Contour.Faces;
            foreach (var face in selectedFaces) {
                if (contourFaces.Contains(face))
                    contourFaces.Remove(face);
            }

            // Rebuilds the edge and face trees from the edited contour, then marks the operation
            // geometry dirty so it is regenerated.
            FillGeometryList();
            Command.Operation.GeometryIsDirty = true;
        }

        /// <summary>
        /// Every face listed in the face tree, not only the selected ones, is assigned to every
        /// selected edge. Each SelectedFace is turned into a Brep face by indexing its owning
        /// Brep's Faces with the stored Index.
        /// </summary>
        private void m_BTIAddFace_MouseClick(object sender, EventArgs e) {
            var selectedEdges = GetSelectedEdges();
            var faces = m_TreeContourFaces.Nodes
                .Where(tln => tln.Tag is devDept.Eyeshot.SelectedFace)
                .Select(tln => tln.Tag as devDept.Eyeshot.SelectedFace)
                .ToList()
                .ConvertAll(sf => (sf.Item as devDept.Eyeshot.Entities.Brep).Faces[sf.Index])
                .ToList();
            // With an empty face list no edge is changed and an error box asks the user to remove
            // the contour and pick it again.
            if (faces != null && faces.Count > 0) {
                // Each selected edge is given the same faces list instance, then the command
                // starts face assignment on that selection and marks the geometry dirty.
                selectedEdges.ForEach(edg => edg.Faces = faces);
                Command.StartAssignFaces(selectedEdges);
                Command.Operation.GeometryIsDirty = true;
            }
            else {
                XtraMessageBox.Show(
                    "Current Contour is invalid. Please remove the contour and select a fresh one.",
                    Resources.Resources.sErrorGeneric,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hands contour picking to the command; the new contours reach the tree through the
        /// ContoursAdded event.
        /// </summary>
        private void m_ButtonAddContour_Click_1(object sender, EventArgs e) {
            Command.StartAddContour();
        }

        /// <summary>
        /// The edge and face lists are refilled afterwards so they no longer show geometry from a
        /// removed contour.
        /// </summary>
        private void m_ButtonRemoveContour_Click(object sender, EventArgs e) {
            var selection = GetContourSelection();
            Command.RemoveContours(selection);
            FillGeometryList();
        }

        /// <summary>
        /// First resets a left-side discard back to LeftThenRight, so indices 0 and 1 always leave
        /// one of the two flags set. For example, with DiscardLeft set and index 0 picked,
        /// DiscardLeft is cleared, LeftThenRight is set and LeftSortingMode becomes FromStartCurve.
        /// </summary>
        private void m_CBEFirstSideMachiningOrder_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_CEFlipMachiningSides.Checked == false) {
                if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.DiscardLeft;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.LeftThenRight;
                }
                // Index 2 reverses the reset just made, so picking it again leaves DiscardLeft set
                // and LeftThenRight cleared, with LeftSortingMode unchanged.
                if (m_CBEFirstSideMachiningOrder.SelectedIndex == 2)
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.LeftThenRight;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.DiscardLeft;
                }
                else if (m_CBEFirstSideMachiningOrder.SelectedIndex == 0)
                    Command.Operation.LeftSortingMode = CurveSortingMode.FromStartCurve;
                else if (m_CBEFirstSideMachiningOrder.SelectedIndex == 1)
                    Command.Operation.LeftSortingMode = CurveSortingMode.ToStartCurve;
            }
            else {
                // As in the left-side branch, clearing Mirrored restores Descent, so one of the
                // two flags stays set when the user moves back to index 0 or 1.
                if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.DiscardRight;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.RightThenLeft;
                }
                // Right-side mirror of the left branch: index 2 swaps RightThenLeft for
                // DiscardRight, and indices 0 and 1 set RightSortingMode.
                if (m_CBEFirstSideMachiningOrder.SelectedIndex == 2)
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.RightThenLeft;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.DiscardRight;
                }
                else if (m_CBEFirstSideMachiningOrder.SelectedIndex == 0)
                    Command.Operation.RightSortingMode = CurveSortingMode.FromStartCurve;
                else if (m_CBEFirstSideMachiningOrder.SelectedIndex == 1)
                    Command.Operation.RightSortingMode = CurveSortingMode.ToStartCurve;
            }
            // Runs for every index and either side, so the start and end markers follow the new
            // ordering.
            Command.UpdateContourStartEndPoints();
        }

        /// <summary>
        /// Clears the current direction flag before adding the new one, since
        /// AddDirectionStrategyFlag only ORs. For example, going from UniDirectional to index 1
        /// clears UniDirectional and adds BiDirectional, and reselecting the index that already
        /// matches the set flag changes nothing.
        /// </summary>
        private void m_CBEMachiningDirection_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_CBEMachiningDirection.SelectedIndex != 0 && Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.UniDirectional)) {
                Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.UniDirectional;
                AddDirectionStrategyFlag(m_CBEMachiningDirection.SelectedIndex);
            }
            else if (m_CBEMachiningDirection.SelectedIndex != 1 && Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional)) {
                Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.BiDirectional;
                AddDirectionStrategyFlag(m_CBEMachiningDirection.SelectedIndex);
            }
        }

        /// <summary>
        /// Index 0 hides the count item and writes 999 into the count before returning; any other
        /// index makes the item visible again without changing its value.
        /// </summary>
        private void m_CBEOffsetMode_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_CBEOffsetMode.SelectedIndex == 0) {
                m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                m_IIOffsetCount.Value = 999;
                return;
            }
            else
                m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    }
}
