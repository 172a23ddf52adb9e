/*
 * Handlers and helpers for the constant-offset laser command's side panel, which keep its controls
 * and `Command.Operation` in step. Edits to single controls write straight into the operation:
 * sorting flags, curve sorting modes, feeds and the auto-repair flag. The contour tree is rebuilt
 * from `Operation.Contours`, and its focused node sets `Command.Contour`, then drives the geometry
 * list, the UI refresh and the highlights. `UpdateUI` loads operation state into the controls, and
 * `UpdateOperation` writes the bulk settings back when OK is pressed. The flags
 * `m_RebuildingContourTree`, `m_RebuildGeometryTree` and `m_ShuttingDown` stop handlers from
 * reacting to changes made in code while a rebuild or shutdown is under way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCLaserConstantOffset : CommandSideControlBase
    {
        /// <summary>
        /// Offset mode combo. Index 0 hides the offset count item and forces the count to 999; any
        /// other index shows it. `UpdateUI` maps a stored count of 999 back to index 0, so choosing
        /// index 0 makes `UpdateOperation` store `OffsetCount` = 999.
        /// </summary>
        private void m_CBEOffsetMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_CBEOffsetMode.SelectedIndex != 0)
            {
                m_LCIOffsetCount.Visibility = LayoutVisibility.Always;
            }
            else
            {
                m_LCIOffsetCount.Visibility = LayoutVisibility.Never;
                m_IIOffsetCount.Value = 999;
            }
        }
        /// <summary>
        /// Applies the second-side order combo (0 = FromStartCurve, 1 = ToStartCurve, 2 = discard
        /// flag) to the side that is currently second. When sides are flipped that is the left
        /// side, matching how `UpdateUI` fills the combos when flipped; otherwise it is the right
        /// side.
        /// </summary>
        private void m_CBESecondSideMachiningOrder_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_CEFlipMachiningSides.Checked)
            {
                // Any existing `DiscardLeft` is cleared first and replaced by `RightThenLeft`, so
                // the combo never adds a second discard flag. Example: flipped, mode
                // `DiscardLeft`, user picks index 0: `DiscardLeft` is cleared, `RightThenLeft` is
                // added and `LeftSortingMode` becomes `FromStartCurve`.
                if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.DiscardLeft;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.RightThenLeft;
                }

                // Index 2 removes the `LeftThenRight` direction and marks the left side as
                // discarded. Any `RightThenLeft` added just above stays set.
                if (m_CBESecondSideMachiningOrder.SelectedIndex == 2)
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.LeftThenRight;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.DiscardLeft;
                }
                else if (m_CBESecondSideMachiningOrder.SelectedIndex == 0)
                {
                    Command.Operation.LeftSortingMode = CurveSortingMode.FromStartCurve;
                }
                else if (m_CBESecondSideMachiningOrder.SelectedIndex == 1)
                {
                    Command.Operation.LeftSortingMode = CurveSortingMode.ToStartCurve;
                }
            }
            else
            {
                // Unflipped branch: an existing `DiscardRight` is removed without adding a
                // direction flag, before the new choice is applied to the right side.
                if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.DiscardRight;
                }

                if (m_CBESecondSideMachiningOrder.SelectedIndex == 2)
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.RightThenLeft;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.DiscardRight;
                }
                else if (m_CBESecondSideMachiningOrder.SelectedIndex == 0)
                {
                    Command.Operation.RightSortingMode = CurveSortingMode.FromStartCurve;
                }
                else if (m_CBESecondSideMachiningOrder.SelectedIndex == 1)
                {
                    Command.Operation.RightSortingMode = CurveSortingMode.ToStartCurve;
                }
            }
            // Start and end points depend on the sorting flags and curve modes set above, so they
            // are recomputed after every change.
            Command.UpdateContourStartEndPoints(true);
        }
        /// <summary>
        /// Mirrors the whole sorting setup when the flip box toggles. The else-if chain swaps only
        /// the first flag found, in the order `LeftThenRight`, `RightThenLeft`, `DiscardLeft`,
        /// `DiscardRight`. It then inverts From/ToStartCurve on both sides independently. Example:
        /// `LeftThenRight` with Left = `FromStartCurve` and Right = `ToStartCurve` becomes
        /// `RightThenLeft` with Left = `ToStartCurve` and Right = `FromStartCurve`.
        /// </summary>
        private void m_CEFlipMachiningSides_CheckedChanged(object sender, EventArgs e)
        {
            if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.LeftThenRight))
            {
                Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.LeftThenRight;
                Command.Operation.OverallSortingMode |= ToolPathSortingMode.RightThenLeft;
            }
            else if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft))
            {
                Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.RightThenLeft;
                Command.Operation.OverallSortingMode |= ToolPathSortingMode.LeftThenRight;
            }
            else if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
            {
                Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.DiscardLeft;
                Command.Operation.OverallSortingMode |= ToolPathSortingMode.DiscardRight;
            }
            else if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
            {
                Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.DiscardRight;
                Command.Operation.OverallSortingMode |= ToolPathSortingMode.DiscardLeft;
            }
            // Curve modes other than `FromStartCurve` and `ToStartCurve` are left unchanged on
            // both sides.
            if (Command.Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
            {
                Command.Operation.LeftSortingMode = CurveSortingMode.ToStartCurve;
            }
            else if (Command.Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
            {
                Command.Operation.LeftSortingMode = CurveSortingMode.FromStartCurve;
            }
            if (Command.Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
            {
                Command.Operation.RightSortingMode = CurveSortingMode.ToStartCurve;
            }
            else if (Command.Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
            {
                Command.Operation.RightSortingMode = CurveSortingMode.FromStartCurve;
            }
            // The stored flag is what `UpdateUI` later reads to decide which combo shows which
            // side's settings.
            Command.Operation.MachiningSidesFlipped = m_CEFlipMachiningSides.Checked;
            Command.UpdateContourStartEndPoints(true);
            try
            {
                // Swaps the first and second side item images to match the new state, using the
                // same mapping `UpdateUI` applies on load: unflipped gives 0/1, flipped gives 1/0.
                if (!m_CEFlipMachiningSides.Checked)
                {
                    m_LCIFirstSideMachiningOrder.ImageOptions.ImageIndex = 0;
                    m_LCISecondSideMachiningOrder.ImageOptions.ImageIndex = 1;
                }
                else
                {
                    m_LCIFirstSideMachiningOrder.ImageOptions.ImageIndex = 1;
                    m_LCISecondSideMachiningOrder.ImageOptions.ImageIndex = 0;
                }
            }
            catch
            { }

        }
        /// <summary>
        /// This flag and the feeds below are written to the command on every edit;
        /// `UpdateOperation` does not write them.
        /// </summary>
        private void m_CEGeometryAutoRepair_CheckedChanged(object sender, EventArgs e)
        {
            Command.Operation.OffsetOptions.MeshAutoRepair = m_CEGeometryAutoRepair.Checked;
        }
        private void m_DIContourFeed_EditValueChanged(object sender, EventArgs e)
        {
            Command.ContourFeed = m_DIContourFeed.Value;
        }

        private void m_DILeadInFeed_EditValueChanged(object sender, EventArgs e)
        {
            Command.LeadInFeed = m_DILeadInFeed.Value;
        }

        private void m_DILeadOutFeed_EditValueChanged(object sender, EventArgs e)
        {
            Command.LeadOutFeed = m_DILeadOutFeed.Value;
        }

        private void m_NICEndPointLength_Leave(object sender, EventArgs e)
        {
        }

        private void m_NICStartPointLength_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the defaults popup at the current cursor position in screen coordinates.
        /// </summary>
        private void m_TabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            popupMenuDefaults.ShowPopup(MousePosition);
        }
        private void m_TreeContourEdges_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void m_TreeContourFaces_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Remove and Reverse are enabled only while a node has focus. They are updated before the
        /// guard below, so they stay correct during a rebuild too.
        /// </summary>
        private void m_TreeContours_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            var focusedNode = m_TreeContours.FocusedNode;
            m_LCIButtonRemoveContour.Enabled = focusedNode != null;
            m_LCIButtonReverseContour.Enabled = focusedNode != null;
            if (focusedNode == null)
            {
                return;
            }
            // Focus changes caused by `RebuildContourTree` or raised during shutdown end here, so
            // they neither change `Command.Contour` nor trigger refreshes.
            if (m_RebuildingContourTree || m_RebuildingContourTree || m_ShuttingDown)
            {
                return;
            }
            // A node whose tag is not a `Contour` leaves `Command.Contour` as it was, but the
            // refresh below still runs. `Command.Contour` is set first because `UpdateUI` reads
            // it.
            var contour = focusedNode.Tag as Contour;
            if (contour != null)
            {
                Command.Contour = contour;
            }
            FillGeometryList();
            UpdateUI();
            UpdateCommandHighlights();
        }
        private void m_TreeContours_MouseUp(object sender, MouseEventArgs e)
        {
            var btn = e.Button;
        }

        /// <summary>
        /// Refills the contour tree with one root node per contour in `Operation.Contours`, each
        /// tagged with its `Contour` object. If `keepSelection` is set and a selection existed,
        /// that selection is restored; otherwise the first node is selected and focused. Example:
        /// three contours and no prior selection give "Contour 1" to "Contour 3", with "Contour 1"
        /// focused.
        /// </summary>
        private void RebuildContourTree(bool keepSelection)
        {
            try
            {
                var oldSelection = new List<Contour>();
                if (keepSelection)
                {
                    oldSelection = GetContourSelection();
                    // An empty previous selection turns `keepSelection` off, so the rebuild falls
                    // through to focusing the first node.
                    keepSelection &= oldSelection.Count > 0;
                }
                // Set before clearing the nodes, so that `FocusedNodeChanged` raised by `Clear`,
                // `SelectNode` or the `FocusedNode` assignment stops at the handler's guard.
                m_RebuildingContourTree = true;
                m_TreeContours.Nodes.Clear();

                // With no command or operation the tree is left empty. The `finally` block still
                // resets the flag after this early return.
                if (Command == null || Command.Operation == null)
                    return;

                var i = 1;
                foreach (var c in Command.Operation.Contours)
                {
                    m_TreeContours.AppendNode(
                        new object[] { $"Contour {i++}" }, -1,
                        c);
                }

                // The `Count` check repeats the condition from above, so restore is attempted only
                // when there are contours to match.
                if (keepSelection && oldSelection.Count > 0)
                {
                    RestoreContourSelection(oldSelection);

                }
                else if (m_TreeContours.Nodes.Count > 0)
                {
                    m_TreeContours.SelectNode(m_TreeContours.Nodes.First());
                    m_TreeContours.FocusedNode = m_TreeContours.Nodes.First();
                }
            }
            catch
            { }
            finally
            {
                // Reset in `finally` so a failed or early-returning rebuild cannot leave the focus
                // and highlight handlers blocked.
                m_RebuildingContourTree = false;
            }
        }
        /// <summary>
        /// Reselects nodes whose tagged `Contour` is in `selection`, matched with `List.Contains`,
        /// which uses `Equals`. In multi-select mode every match is selected; in single-select mode
        /// only the first match gets focus. Only top-level nodes are scanned, which is all
        /// `RebuildContourTree` creates.
        /// </summary>
        private void RestoreContourSelection(List<Contour> selection)
        {
            try
            {
                // `BeginSelection` and `EndSelection` group the clear and the reselect into one
                // update. `EndSelection` sits in `finally` so the pair stays balanced if matching
                // throws.
                m_TreeContours.BeginSelection();
                m_TreeContours.ClearSelection();

                if (m_TreeContours.OptionsSelection.MultiSelect)
                {
                    foreach (var node in m_TreeContours.Nodes)
                    {
                        var treeNode = node as TreeListNode;
                        if (treeNode != null &&
                            selection.Contains(treeNode.Tag as Contour) &&
                            treeNode.Tag is Contour)
                            m_TreeContours.SelectNode(treeNode);
                    }
                }
                else
                {
                    foreach (var node in m_TreeContours.Nodes)
                    {
                        var treeNode = node as TreeListNode;
                        if (treeNode != null &&
                            selection.Contains(treeNode.Tag as Contour) &&
                            treeNode.Tag is Contour)
                        {
                            m_TreeContours.FocusedNode = treeNode;
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                m_TreeContours.EndSelection();
            }
        }
        /// <summary>
        /// Moves the current contour's end to `paramOnEdge` on the edge focused in the edge tree.
        /// It does nothing without a contour, a focused node, or an edge tag. The new end length is
        /// the edge-based length plus `TotalLength`. Example: `GetLengthOnEdge` = 12.5 and
        /// `TotalLength` = 100 give `EndPointLength` = 112.5.
        /// </summary>
        private void SetContourEndToSelectedEdge(double paramOnEdge)
        {
            if (Command.Contour == null)
                return;

            var selectedNode = m_TreeContourEdges.FocusedNode;
            if (selectedNode == null)
                return;

            var edge = selectedNode.Tag as CAMGeometryEdge;
            if (edge == null)
                return;

            var newLength = Command.Contour.GetLengthOnEdge(edge, paramOnEdge) + Command.Contour.TotalLength;
            Command.Contour.EndPointLength = newLength;
        }
        /// <summary>
        /// Same lookup as the end version, but `StartPointLength` receives the edge-based length
        /// with no `TotalLength` added. Example: 12.5 stays 12.5.
        /// </summary>
        private void SetContourStartToSelectedEdge(double paramOnEdge)
        {
            if (Command.Contour == null)
                return;

            var selectedNode = m_TreeContourEdges.FocusedNode;
            if (selectedNode == null)
                return;

            var edge = selectedNode.Tag as CAMGeometryEdge;
            if (edge == null)
                return;

            var newLength = Command.Contour.GetLengthOnEdge(edge, paramOnEdge);
            Command.Contour.StartPointLength = newLength;
        }
        /// <summary>
        /// Skipped while either tree is being rebuilt, because the selections are not stable during
        /// a rebuild.
        /// </summary>
        private void UpdateCommandHighlights()
        {
            if (m_RebuildingContourTree ||
                m_RebuildGeometryTree)
                return;

            // The old highlight is cleared before the three selections are read, so only the
            // current contour, edge and face selections end up highlighted. `ToList` takes each
            // selection once before handing it to the command.
            Command.ClearHighlight();

            var contours = GetSelectedContours().ToList();
            var edges = GetSelectedEdges().ToList();
            var faces = GetSelectedFaces().ToList();

            Command.HighlightContours(contours, edges, faces);
            Command.UpdateContourStartEndPoints(true);
        }
        /// <summary>
        /// Writes the panel's bulk settings into `Command.Operation`, and is called from the OK
        /// handler. If `OffsetOptions` is null, nothing is written at all, including connection
        /// settings and angle limits.
        /// </summary>
        private void UpdateOperation()
        {
            if (Command.Operation.OffsetOptions == null)
                return;

            // Connection settings are replaced by the control's settings only when the operation
            // already has some, so a null stays null.
            if (Command.Operation.ConnectionSettings != null)
            {
                Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
                m_UCConnectionSettings.UpdateSettings();
            }

            m_UCNormalProviderSelection.UpdateParent();
            Command.Operation.OffsetOptions.OffsetCount = m_IIOffsetCount.Value;
            Command.Operation.OffsetOptions.ChordTolerance = m_DITolerance.Value;
            // An unchecked layer group always stores 1.0, whatever the spin edit holds. `UpdateUI`
            // checks the group again only when the count is above 1.0.
            if (m_LCGLayerParameters.Checked)
                Command.Operation.OffsetOptions.LayerCount = m_SELayerCount.Value;
            else
                Command.Operation.OffsetOptions.LayerCount = 1.0;
            // The editor holds degrees and the model holds radians. Example: 30 becomes 30 / 180 ×
            // π ≈ 0.5236.
            Command.Operation.OffsetOptions.TriangulationAngleDeviation = ((double)m_SEMaxAngleDeviation.Value) / 180.0 * Math.PI;
            Command.Operation.OffsetOptions.UsePositionFilter = m_CEUsePathFilter.Checked;

            // Limits are taken only when the group is checked and they are active. Otherwise the
            // control's limits object has its angles zeroed, its axes set to None and its
            // reference joint cleared, and that object is stored in the operation.
            if (m_LCGAxisLimits.Checked && m_UCAngleLimits.AngleLimits.Active)
                Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
            else
            {
                m_UCAngleLimits.AngleLimits.AngleMax1 = 0;
                m_UCAngleLimits.AngleLimits.AngleMax2 = 0;
                m_UCAngleLimits.AngleLimits.AngleMin1 = 0;
                m_UCAngleLimits.AngleLimits.AngleMin2 = 0;
                m_UCAngleLimits.AngleLimits.Axis1 = Core.Axes.None;
                m_UCAngleLimits.AngleLimits.Axis2 = Core.Axes.None;
                m_UCAngleLimits.AngleLimits.ReferenceJointName = null;
                Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
            }

            var straighteningMode = StraighteningMode.None;
            straighteningMode = StraighteningMode.Linear;

            Command.Operation.OffsetOptions.StraighteningMode = straighteningMode;

            // `UpdateSettings` pulls the control's values into `Settings` before they are
            // assigned. `ApproximateCIPs` is set afterwards, so the CIP group's checkbox overrides
            // whatever the arc fit control held.
            m_UCArcFitSettings.UpdateSettings();
            Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
            Command.Operation.ArcFitSettings.ApproximateCIPs = m_LCGCIPOptions.Checked;

            // An unchecked tilt group zeroes both angles. When the group is checked, the angles
            // are not written here. `UpdateUI` checks the group when either angle is nonzero.
            if (!m_LCGAxisTiltOptions.Checked)
            {
                Command.Operation.AdvancingAngle = 0.0;
                Command.Operation.SideAngle = 0.0;
            }
            // Boundary PAth Options 
            Command.Operation.OffsetOptions.FlipNormals = m_CEFlipNormals.Checked;
            // Each remaining checkbox maps one-to-one onto its option. The group's own `Checked`
            // state decides `CreateBoundary`.
            Command.Operation.OffsetOptions.TrimToolpathWithCavities = m_CETrimCavities.Checked;

            Command.Operation.OffsetOptions.BoundaryOptions.CreateBoundary = m_LCGBoundaryOptions.Checked;
            Command.Operation.OffsetOptions.BoundaryOptions.BoundaryFirst = m_CEBoundaryPathFirst.Checked;
            Command.Operation.OffsetOptions.AlternateToolpathOrderByLayer = m_CEAlternateToolpathSortingByLayer.Checked;
            // The checkbox chooses between only two inclusion modes, `Skip` and `First`.
            if (m_CESkipFirstPath.Checked)
                Command.Operation.StartCurveInclusion = StartCurveInclusionMode.Skip;
            else
                Command.Operation.StartCurveInclusion = StartCurveInclusionMode.First;
        }

        /// <summary>
        /// Loads operation state into the controls: normal provider, current contour details,
        /// connection settings, angle limits, sorting combos, offset, arc fit, tilt and boundary
        /// options. When `OffsetOptions` is null, only the provider and contour parts run and the
        /// contour parameter group is disabled.
        /// </summary>
        private void UpdateUI()
        {

            m_UCNormalProviderSelection.AxisParent = Command.Operation;
            m_UCNormalProviderSelection.ProviderType = Command.Operation.NormalProviderType;
            m_UCNormalProviderSelection.ToolpathMode = true;
            m_UCNormalProviderSelection.UpdateUI();

            // Contour details are shown only when a contour is current; otherwise the previous
            // values stay in place.
            if (Command.Contour != null)
            {
                m_ContourVM.Contour = Command.Contour;
                m_LblContourState.Text = Command.Contour.State.ToString();
                double totalArea = 0;
                m_DITotalArea.Value = totalArea;
            }
            if (Command.Operation.OffsetOptions == null)
            {
                m_LCGContourParameters.Enabled = false;
                return;
            }

            // Although this method loads the UI, it also writes to the model: any null `Project`
            // or `Part` on the path and region approach/retract settings is filled from the
            // operation before the connection control receives them. `ConnectionSettings` itself
            // has no null check here.
            if (Command.Operation.ConnectionSettings
                    .PathConnectionApproachRetractSettings.Project == null)
            {
                Command.Operation.ConnectionSettings
                    .PathConnectionApproachRetractSettings.Project = Command.Operation.Project;
            }

            if (Command.Operation.ConnectionSettings
                    .PathConnectionApproachRetractSettings.Part == null)
            {
                Command.Operation.ConnectionSettings
                    .PathConnectionApproachRetractSettings.Part = Command.Operation.Part;
            }

            if (Command.Operation.ConnectionSettings
                    .RegionConnectionApproachRetractSettings.Project == null)
            {
                Command.Operation.ConnectionSettings
                    .RegionConnectionApproachRetractSettings.Project = Command.Operation.Project;
            }

            if (Command.Operation.ConnectionSettings
                    .RegionConnectionApproachRetractSettings.Part == null)
            {
                Command.Operation.ConnectionSettings
                    .RegionConnectionApproachRetractSettings.Part = Command.Operation.Part;
            }

            m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;
            m_UCConnectionSettings.Command = Command;
            m_UCConnectionSettings.UpdateUI();

            m_UCAngleLimits.Project = Command.Operation.Project;
            m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;


            // The axis limits group is only ever checked here, never unchecked. A group the user
            // checked stays checked across reloads.
            if (Command.Operation.AngleLimits.Active)
                m_LCGAxisLimits.Checked = true;

            m_CBEMachiningDirection.SelectedIndex = GetMachiningDirectionIndex(Command.Operation.OverallSortingMode);
            // The flip handler is kept off while loading, so the stored modes are not swapped again;
            // the images are set here to match the stored flag instead.
            m_CEFlipMachiningSides.CheckedChanged -= m_CEFlipMachiningSides_CheckedChanged;
            m_CEFlipMachiningSides.Checked = Command.Operation.MachiningSidesFlipped;
            m_CEFlipMachiningSides.CheckedChanged += m_CEFlipMachiningSides_CheckedChanged;
            m_LCIFirstSideMachiningOrder.ImageOptions.ImageIndex = Command.Operation.MachiningSidesFlipped ? 1 : 0;
            m_LCISecondSideMachiningOrder.ImageOptions.ImageIndex = Command.Operation.MachiningSidesFlipped ? 0 : 1;
            m_CEGeometryAutoRepair.Checked = Command.Operation.OffsetOptions.MeshAutoRepair;
            // With a discard flag present, index 2 goes to the combo of the discarded side.
            // Unflipped, `DiscardLeft` goes to the first combo and `DiscardRight` to the second;
            // flipped, this is reversed, matching the second-side handler.
            if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft) ||
                Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
            {
                bool shortest = false;
                if (!Command.Operation.MachiningSidesFlipped)
                {
                    if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
                    {
                        m_CBEFirstSideMachiningOrder.SelectedIndex = 2;
                        shortest = true;
                    }
                    if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
                    {
                        m_CBESecondSideMachiningOrder.SelectedIndex = 2;
                        shortest = true;
                    }
                    if (!shortest)
                    {
                        if (Command.Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_CBEFirstSideMachiningOrder.SelectedIndex = 0;
                        }
                        else if (Command.Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            m_CBEFirstSideMachiningOrder.SelectedIndex = 1;
                        }
                        if (Command.Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_CBESecondSideMachiningOrder.SelectedIndex = 0;
                        }
                        else if (Command.Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            m_CBESecondSideMachiningOrder.SelectedIndex = 1;
                        }
                    }
                }
                else
                {
                    if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
                    {
                        m_CBESecondSideMachiningOrder.SelectedIndex = 2;
                        shortest = true;
                    }
                    if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
                    {
                        m_CBEFirstSideMachiningOrder.SelectedIndex = 2;
                        shortest = true;
                    }
                    if (!shortest)
                    {
                        if (Command.Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_CBESecondSideMachiningOrder.SelectedIndex = 0;
                        }
                        else if (Command.Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            m_CBESecondSideMachiningOrder.SelectedIndex = 1;
                        }
                        if (Command.Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_CBEFirstSideMachiningOrder.SelectedIndex = 0;
                        }
                        else if (Command.Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            m_CBEFirstSideMachiningOrder.SelectedIndex = 1;
                        }
                    }
                }
            }
            else
            {
                // Without a discard flag, each combo gets index 0 for `FromStartCurve` or 1 for
                // `ToStartCurve`. Any other curve mode leaves the combo's index unchanged.
                if (Command.Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                {
                    m_CBEFirstSideMachiningOrder.SelectedIndex = 0;
                }
                else if (Command.Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                {
                    m_CBEFirstSideMachiningOrder.SelectedIndex = 1;
                }
                if (Command.Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                {
                    m_CBESecondSideMachiningOrder.SelectedIndex = 0;
                }
                else if (Command.Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                {
                    m_CBESecondSideMachiningOrder.SelectedIndex = 1;
                }
            }
            m_LCGContourParameters.Enabled = true;

            // Inverse of the conversion in `UpdateOperation`: radians back to degrees, so 0.5236
            // shows as 30.
            m_SEMaxAngleDeviation.Value = Command.Operation.OffsetOptions.TriangulationAngleDeviation * 180.0 / Math.PI;
            m_CEUsePathFilter.Checked = Command.Operation.OffsetOptions.UsePositionFilter;
            // The group is checked for more than one layer but never unchecked here. The count is
            // loaded in either case.
            if (Command.Operation.OffsetOptions.LayerCount > 1.0)
                m_LCGLayerParameters.Checked = true;
            m_SELayerCount.Value = Command.Operation.OffsetOptions.LayerCount;
            m_IIOffsetCount.Value = Command.Operation.OffsetOptions.OffsetCount;

            // A count of 999 is shown as offset mode 0, and any other count as mode 1. The index
            // is changed only when it differs.
            if (m_IIOffsetCount.Value == 999 && m_CBEOffsetMode.SelectedIndex != 0)
                m_CBEOffsetMode.SelectedIndex = 0;
            else if (m_IIOffsetCount.Value != 999 && m_CBEOffsetMode.SelectedIndex != 1)
                m_CBEOffsetMode.SelectedIndex = 1;

            // `ApproximateCIPs` is read into its group before the arc fit control gets the same
            // settings object.
            m_LCGCIPOptions.Checked = Command.Operation.ArcFitSettings.ApproximateCIPs;

            m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
            m_UCArcFitSettings.UpdateUI();

            // The tilt group is checked when either angle is nonzero. This pairs with
            // `UpdateOperation` zeroing both angles when the group is unchecked.
            if (Command.Operation.AdvancingAngle != 0.0 || Command.Operation.SideAngle != 0.0)
            {
                m_LCGAxisTiltOptions.Checked = true;
            }
            // Boundary PAth Options 
            m_LCGBoundaryOptions.Checked = Command.Operation.OffsetOptions.BoundaryOptions.CreateBoundary;
            m_CEBoundaryPathFirst.Checked = Command.Operation.OffsetOptions.BoundaryOptions.BoundaryFirst;
            m_CEFlipNormals.Checked = Command.Operation.OffsetOptions.FlipNormals;
            m_CETrimCavities.Checked = Command.Operation.OffsetOptions.TrimToolpathWithCavities;
            m_CEAlternateToolpathSortingByLayer.Checked = Command.Operation.OffsetOptions.AlternateToolpathOrderByLayer;

            // Only `Skip` checks the box; every other inclusion mode clears it.
            if (Command.Operation.StartCurveInclusion == StartCurveInclusionMode.Skip)
            {
                m_CESkipFirstPath.Checked = true;

            }
            else
            {
                m_CESkipFirstPath.Checked = false;
            }
        }
        /// <summary>
        /// `m_ShuttingDown` is set first so the focus and contour view-model handlers stop reacting
        /// while the operation is written. `UpdateOperation` runs before `Cleanup`, so the
        /// connection control still holds its settings when they are read. The base handler runs
        /// last.
        /// </summary>
        protected override void OnButtonOKClick()
        {
            m_ShuttingDown = true;
            UpdateOperation();
            m_UCConnectionSettings.Cleanup();
            base.OnButtonOKClick();
        }
        /// <summary>
        /// Reacts only to start or end length changes from the contour view model. Such a change
        /// recomputes the start and end points and refreshes the contour state label, which can
        /// change with them. Nothing happens once shutdown has begun.
        /// </summary>
        private void OnContourVMPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_ShuttingDown)
                return;
            switch (e.PropertyName)
            {
                case nameof(m_ContourVM.StartPointLength):
                case nameof(m_ContourVM.EndPointLength):
                    {
                        Command?.UpdateContourStartEndPoints(true);
                        
                        if (Command?.Contour != null)
                        {
                            m_LblContourState.Text = Command.Contour.State.ToString();
                        }
                        
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
