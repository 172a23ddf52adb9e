/*
 * Keeps the laser thin-wall constant-offset side panel and its command in step. Editor handlers
 * write values straight into Command or Command.Operation. Both machining-order combos and the
 * flip check box are turned into ToolPathSortingMode flags and left/right CurveSortingMode values.
 * UpdateOperation copies the editors into the operation, and UpdateUI copies the operation back
 * into the editors. The contour tree lists Command.Operation.Contours, with each node's Tag
 * holding its Contour; focusing a node makes that contour Command.Contour, the contour the
 * start/end and highlight calls act on. OnCommandSet subscribes to the command's contour events,
 * builds the tree and fills the editors, so Command must be set before the other handlers run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAM.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class UserControlSideLaserThinWallConstantOffset : CommandSideControlBase
    {
        /// <summary>
        /// The second-side combo stands for the left side when sides are flipped and for the right
        /// side otherwise. Index 0 means FromStartCurve, index 1 means ToStartCurve, and index 2
        /// sets the Discard flag for that side. For example, with the box unchecked, index 2
        /// removes RightThenLeft and adds DiscardRight.
        /// </summary>
        private void m_CBESecondSideMachiningOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_CEFlipMachiningSides.Checked)
            {
                // When sides are flipped and the left side was discarded, the DiscardLeft flag is
                // swapped for RightThenLeft before the new choice is applied, so picking index 0
                // or 1 brings the left side back.
                if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
                {
                    Command.Operation.OverallSortingMode &= ~ToolPathSortingMode.DiscardLeft;
                    Command.Operation.OverallSortingMode |= ToolPathSortingMode.RightThenLeft;
                }
                // DiscardLeft takes the place of LeftThenRight. The curve sorting mode is left as
                // it was, so it applies again if the side is later restored.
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
                // In the unflipped case the DiscardRight flag is only removed here, and no
                // ordering flag is added in its place.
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
            // The start and end points are recomputed after every change, so the contour markers
            // follow the new side order.
            Command.UpdateContourStartEndPoints();
        }

        private void m_CBEToolpathConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A retract distance only has meaning for connection type index 2, so the editor is
            // disabled for every other type.
            if (m_CBEToolpathConnectionType.SelectedIndex == 2)
                m_DIToolpathRetractDistance.Enabled = true;
            else
                m_DIToolpathRetractDistance.Enabled = false;
        }

        /// <summary>
        /// Flipping mirrors the whole sort state. Because of the else-if chain, only the first
        /// ordering or discard flag found is swapped. Both curve sorting modes are then reversed.
        /// For example, LeftThenRight with left FromStartCurve becomes RightThenLeft with left
        /// ToStartCurve.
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

            if (Command.Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                Command.Operation.LeftSortingMode = CurveSortingMode.ToStartCurve;
            else if (Command.Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                Command.Operation.LeftSortingMode = CurveSortingMode.FromStartCurve;

            if (Command.Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                Command.Operation.RightSortingMode = CurveSortingMode.ToStartCurve;
            else if (Command.Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                Command.Operation.RightSortingMode = CurveSortingMode.FromStartCurve;

            // UpdateUI reads this flag to decide which combo shows which side. It must match the
            // check box, or the combos will show the wrong sides when the panel is refilled.
            Command.Operation.MachiningSidesFlipped = m_CEFlipMachiningSides.Checked;
            Command.UpdateContourStartEndPoints();
        }

        /// <summary>
        /// Leave and ValueChanged both write the same value, so the angle stays current whether the
        /// editor changes by typing or by spinning.
        /// </summary>
        private void m_DIAdvancingAngle_Leave(object sender, EventArgs e)
        {
            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        private void m_DIAdvancingAngle_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        /// <summary>
        /// The feeds are stored on the command itself, not on Command.Operation, and
        /// UpdateOperation does not copy them.
        /// </summary>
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

        /// <summary>
        /// Offset width, start offset, tolerance, offset count and layer settings are not written
        /// when they change. UpdateOperation reads them only on OK or when defaults are saved.
        /// </summary>
        private void m_DIOffsetWidth_Leave(object sender, EventArgs e)
        {
        }

        private void m_DISideAngle_Leave(object sender, EventArgs e)
        {
            Command.Operation.SideAngle = m_DISideAngle.Value;
        }

        private void m_DISideAngle_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.SideAngle = m_DISideAngle.Value;
        }

        private void m_DIStartOffset_Leave(object sender, EventArgs e)
        {
        }

        private void m_DITolerance_Leave(object sender, EventArgs e)
        {
        }

        private void m_DIToolpathMinimalRetractDistance_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.MinimalRetractDistance = m_DIToolpathMinimalRetractDistance.Value;
        }

        private void m_DIToolpathRetractDistance_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.ConnectionRetractHeight = m_DIToolpathRetractDistance.Value;
        }

        /// <summary>
        /// The offset count is applied through UpdateOperation, not in this handler.
        /// </summary>
        private void m_IIOffsetCount_Leave(object sender, EventArgs e)
        {
        }

        private void m_SELayerCount_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void m_SELayerHeight_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UpdateOperation runs first, so the defaults file stores the values now shown in the
        /// editors and not the last values committed.
        /// </summary>
        private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            UpdateOperation();
            Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_TreeContourEdges_MouseUp(object sender, MouseEventArgs e)
        {            
        }

        private void m_TreeContourFaces_MouseUp(object sender, MouseEventArgs e)
        {            
        }

        /// <summary>
        /// The highlight is cleared before the null check, so losing focus leaves nothing
        /// highlighted.
        /// </summary>
        private void m_TreeContours_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            Command.ClearHighlight();
            var selNode = m_TreeContours.FocusedNode;
            if (selNode == null)
                return;

            // A node whose Tag is not a Contour leaves Command.Contour unchanged, but the lists
            // and highlight are still refreshed.
            if (selNode.Tag is Contour contour)
                Command.Contour = contour;

            FillGeometryList();
            UpdateUI();
            // Highlighting uses the current selections in the contour, edge and face trees, so it
            // runs after FillGeometryList has refilled the geometry lists for the new contour.
            Command.HighlightContours(GetSelectedContours(), GetSelectedEdges(), GetSelectedFaces());
            Command.UpdateContourStartEndPoints();

            // The viewport is invalidated so that the new highlight and end points are redrawn.
            Command.Viewport.Invalidate();
        }

        private void m_TreeContours_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void RebuildContourTree(bool keepSelection)
        {
            // The selection is captured before Nodes.Clear, because clearing the tree discards the
            // selected nodes.
            List<Contour> selection = GetContourSelection();

            m_TreeContours.Nodes.Clear();

            // Without a command or an operation, the tree is left empty and no selection is
            // restored.
            if (Command == null || Command.Operation == null)
                return;

            var i = 1;
            foreach (var contour in Command.Operation.Contours)
            {
                // Labels are numbered from 1 in list order, for example "Contour 1" to "Contour 3"
                // for three contours. The Contour is passed as the node's Tag, which the focus and
                // selection code later read back.
                m_TreeContours.AppendNode(new object[] { $"Contour {i++}" }, -1, contour);
            }

            // Selection is matched by Contour reference, so a contour still in the operation is
            // reselected even if its position has changed.
            if (keepSelection)
                RestoreContourSelection(selection);
        }

        private void RestoreContourSelection(List<Contour> selection)
        {
            try
            {
                // BeginSelection and EndSelection group the selection changes, and the finally
                // block always ends the group, even when an exception is swallowed.
                m_TreeContours.BeginSelection();
                m_TreeContours.ClearSelection();

                // In multi-select mode every node whose contour was selected is selected again. In
                // single-select mode only the first match is focused. A null selection selects
                // nothing.
                if (m_TreeContours.OptionsSelection.MultiSelect)
                {
                    foreach (object nodeObj in m_TreeContours.Nodes)
                    {
                        if (nodeObj is TreeListNode node && node.Tag is Contour contour && selection != null && selection.Contains(contour))
                        {
                            m_TreeContours.SelectNode(node);
                        }
                    }
                }
                else
                {
                    foreach (object nodeObj in m_TreeContours.Nodes)
                    {
                        if (nodeObj is TreeListNode node && node.Tag is Contour contour && selection != null && selection.Contains(contour))
                        {
                            m_TreeContours.FocusedNode = node;
                            break;
                        }
                    }
                }
            }
            catch { }
            finally
            {
                m_TreeContours.EndSelection();
            }
        }        

        /// <summary>
        /// Sets the contour end from a parameter on the focused edge in the edge tree. It returns
        /// without a change if there is no current contour or the focused node is not a
        /// CAMGeometryEdge.
        /// </summary>
        private void SetContourEndToSelectedEdge(double paramOnEdge)
        {
            if (Command.Contour == null)
                return;

            TreeListNode selNode = m_TreeContourEdges.FocusedNode;
            if (selNode == null)
                return;

            if (!(selNode.Tag is CAMGeometryEdge edge))
                return;

            // TotalLength is added so the end lies one full lap past the start. For example, with
            // TotalLength 100 and a length on the edge of 30, the end becomes 130.
            var v = Command.Contour.GetLengthOnEdge(edge, paramOnEdge) + Command.Contour.TotalLength;

            UpdateContourEnds(x => Command.Contour.EndPointLength = x, v);
            // The editor is updated after the contour, so it shows the value that was actually
            // applied.
            m_DIContourEndPos.Value = v;
        }


        private void SetContourStartToSelectedEdge(double paramOnEdge)
        {
            if (Command.Contour == null)
                return;

            TreeListNode selNode = m_TreeContourEdges.FocusedNode;
            if (selNode == null)
                return;

            if (!(selNode.Tag is CAMGeometryEdge edge))
                return;

            // The start uses the length along the contour with no offset, so the same edge point
            // with TotalLength 100 gives 30.
            var v = Command.Contour.GetLengthOnEdge(edge, paramOnEdge);

            UpdateContourEnds(x => Command.Contour.StartPointLength = x, v);
            m_DIContourStartPos.Value = v;
        }

        /// <summary>
        /// The setter runs before UpdateContourStartEndPoints, so the recompute sees the new
        /// length. Command.Contour must be non-null, which both callers check.
        /// </summary>
        private void UpdateContourEnds(Action<double> propertySetter, double v)
        {
            propertySetter(v);

            Command.UpdateContourStartEndPoints();

            // The state label is refreshed after the recompute, because the contour state can
            // change with new start or end points.
            m_LblContourState.Text = Command.Contour.State.ToString();
        }

        private void UpdateOperation()
        {
            // Without offset options, nothing is copied, not even the retract, arc-fit or angle
            // values that do not belong to OffsetOptions.
            if (Command.Operation.OffsetOptions == null)
                return;

            Command.Operation.OffsetOptions.StartOffset = m_DIStartOffset.Value;
            Command.Operation.OffsetOptions.Offset = m_DIOffsetWidth.Value;
            Command.Operation.OffsetOptions.OffsetCount = m_IIOffsetCount.Value;
            // A single tolerance editor sets both the position tolerance and the chord tolerance.
            Command.Operation.OffsetOptions.PositionTolerance = m_DITolerance.Value;
            Command.Operation.OffsetOptions.ChordTolerance = m_DITolerance.Value;
            Command.Operation.OffsetOptions.LayerCount = m_SELayerCount.Value;
            // The layer height is taken from the wall-thickness editor.
            Command.Operation.OffsetOptions.LayerHeight = m_SEWallThickness.Value;

            Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;

            // The straightening mode always ends up as Circle, whatever the editors show.
            var straighteningMode = StraighteningMode.None;

            straighteningMode = StraighteningMode.Circle;
            
            Command.Operation.OffsetOptions.StraighteningMode = straighteningMode;
            Command.Operation.ConnectionRetractHeight = m_DIToolpathRetractDistance.Value;
            Command.Operation.MinimalRetractDistance = m_DIToolpathMinimalRetractDistance.Value;

            // The settings object is assigned before ucArcFitSettings1.UpdateSettings is called.
            Command.Operation.ArcFitSettings = ucArcFitSettings1.Settings;
            ucArcFitSettings1.UpdateSettings();

            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;

            Command.Operation.SideAngle = m_DISideAngle.Value;
        }

        /// <summary>
        /// Fills the editors from Command.Contour and Command.Operation. Contour values are shown
        /// only when a contour is current.
        /// </summary>
        private void UpdateUI()
        {
            if (Command.Contour != null)
            {
                m_DIContourLength.Value = Command.Contour.TotalLength;
                m_DIContourStartPos.Value = Command.Contour.StartPointLength;
                m_DIContourEndPos.Value = Command.Contour.EndPointLength;
                m_LblContourState.Text = Command.Contour.State.ToString();

                // The total area editor always shows 0.
                var totalArea = 0.0;
                m_DITotalArea.Value = totalArea;
            }

            // Without offset options, the parameter group is disabled and none of the operation
            // values below are loaded.
            if (Command.Operation.OffsetOptions == null)
            {
                m_LCGContourParameters.Enabled = false;
                return;
            }

            m_UCAngleLimits.Project = Command.Operation.Project;
            m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;
            m_DIToolpathMinimalRetractDistance.Value = Command.Operation.MinimalRetractDistance;
            m_DIToolpathRetractDistance.Value = Command.Operation.ConnectionRetractHeight;


            m_CBEMachiningDirection.SelectedIndex = GetMachiningDirectionIndex(Command.Operation.OverallSortingMode);
            // The handler is detached while Checked is set, because otherwise
            // m_CEFlipMachiningSides_CheckedChanged would swap the sort flags again while the
            // panel is only being refilled.
            m_CEFlipMachiningSides.CheckedChanged -= m_CEFlipMachiningSides_CheckedChanged;
            m_CEFlipMachiningSides.Checked = Command.Operation.MachiningSidesFlipped;
            m_CEFlipMachiningSides.CheckedChanged += m_CEFlipMachiningSides_CheckedChanged;
            // When sides are not flipped, the first combo shows the left side and the second the
            // right. When flipped, they swap. A Discard flag shows as index 2 on its side's combo,
            // and then neither combo is set from the curve sorting modes.
            if (Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft) || Command.Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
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
                // With no Discard flag, the combos follow the curve sorting modes in the unflipped
                // layout, whatever the flip state.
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
            m_SELayerCount.Value = Command.Operation.OffsetOptions.LayerCount;
            m_SEWallThickness.Value = Command.Operation.OffsetOptions.LayerHeight;
            m_DIStartOffset.Value = Command.Operation.OffsetOptions.StartOffset;
            m_DIOffsetWidth.Value = Command.Operation.OffsetOptions.Offset;
            m_IIOffsetCount.Value = Command.Operation.OffsetOptions.OffsetCount;
            // An offset count of 999 selects offset mode 0 and any other count selects mode 1. The
            // index is written only when it differs, so no selection-change event fires when the
            // mode is already correct.
            if (m_IIOffsetCount.Value == 999 && m_CBEOffsetMode.SelectedIndex != 0) {
                m_CBEOffsetMode.SelectedIndex = 0;
            }
            else if (m_IIOffsetCount.Value != 999 && m_CBEOffsetMode.SelectedIndex != 1) {
                m_CBEOffsetMode.SelectedIndex = 1;
            }
            m_DITolerance.Value = Command.Operation.OffsetOptions.PositionTolerance;

            // The settings are assigned to the control before its UpdateUI call.
            ucArcFitSettings1.Settings = Command.Operation.ArcFitSettings;
            ucArcFitSettings1.UpdateUI();

            m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngle;
            m_DISideAngle.Value = Command.Operation.SideAngle;
        }

        protected override void OnButtonOKClick()
        {
            // The editor values are committed to the operation before the base class handles OK.
            UpdateOperation();
            base.OnButtonOKClick();
        }

        /// <summary>
        /// The base class sets up the command first. Then the contour events are subscribed, the
        /// tree is built without restoring a selection, and the editors are filled.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.ContoursAdded += Command_ContoursAdded;
            Command.ContoursRemoved += Command_ContoursRemoved;
            RebuildContourTree(false);
            UpdateUI();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
