/*
 * Side panel that edits a multi-axis fill operation owned by a MultiAxisFillCommand. It lists the
 * operation's contours, shows the edges and faces of the current contour, and offers editors for
 * start and end lengths, arc fitting and feeds. OnCommandSet must run first: it subscribes to the
 * command's events, builds the contour tree and copies the operation's values into the editors.
 * OnButtonOKClick later writes those values back and calls Accept. Focusing a contour makes it the
 * command's current contour, and HandleContourUpdate then refreshes the length editors, state
 * label, edge and face lists, highlights and viewport. Start and end lengths are pushed to the
 * contour as soon as they are edited, through UpdateContourEnds.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Debug = System.Diagnostics.Debug;
using Path = System.IO.Path;


namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Most members dereference Command without a null check, so they need OnCommandSet to have run
    /// with a MultiAxisFillCommand.
    /// </summary>
    public class UserControlSideMultiAxisFillLMD : CommandSideControlBase
    {
        #region Constructor

        public UserControlSideMultiAxisFillLMD()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Casts the base command with 'as', so this is null when no command is set or the command
        /// is another type; RebuildContourTree is the only method here that checks for that.
        /// </summary>
        public MultiAxisFillCommand Command
        {
            get { return m_Command as MultiAxisFillCommand; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Rebuilds the contour list with keepSelection true, so contours that were selected before
        /// the command added new ones stay selected.
        /// </summary>
        private void Command_ContoursAdded(object sender, EventArgs e)
        {
            RebuildContourTree(true);
        }

        /// <summary>
        /// Same rebuild as for additions; removed contours are no longer in Operation.Contours, so
        /// they drop out of the restored selection.
        /// </summary>
        private void Command_ContoursRemoved(object sender, EventArgs e)
        {
            RebuildContourTree(true);
        }

        /// <summary>
        /// Re-enables the button that simpleButtonFakeCalculateToolpath_Click disabled when the
        /// command started.
        /// </summary>
        private void Command_FakeCalculateEnded(object sender, EventArgs e)
        {
            simpleButtonFakeCalculateToolpath.Enabled = true;
        }

        /// <summary>
        /// Replaces the contour list with two nodes labelled "Curve 1" and "Curve 2" whose Tag is
        /// null. The selection helpers only accept nodes tagged with a Contour, so these nodes add
        /// nothing to highlights or removals.
        /// </summary>
        private void ContourSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            int curveNr = 1;
            m_TreeContours.Nodes.Clear();
            m_TreeContours.AppendNode(new object[] { string.Format("Curve {0}", curveNr++) }, -1, null);
            m_TreeContours.AppendNode(new object[] { string.Format("Curve {0}", curveNr++) }, -1, null);
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Rebuilds the edge and face trees from Command.Contour and stores each edge or face in
        /// its node's Tag, so tree selections can be mapped back to geometry. Both trees are
        /// cleared before the null check, so with no current contour they end up empty.
        /// </summary>
        private void FillGeometryList()
        {
            m_TreeContourEdges.Nodes.Clear();
            m_TreeContourFaces.Nodes.Clear();

            if (Command.Contour == null) { return; }
            Contour contour = Command.Contour;

            // Numbering counts only the edges that are appended. Edges [e0, null, e2] become "Edge
            // 1" and "Edge 2", so a label number can differ from the edge's index in the contour.
            int curveNr = 1;
            for (int i = 0; i < contour.Edges.Count; i++)
            {
                CAMGeometryEdge geoEdge = contour.Edges[i];

                if (geoEdge != null)
                {
                    m_TreeContourEdges.AppendNode(new object[] { string.Format("Edge {0}", curveNr++) }, -1, geoEdge);
                }
            }

            curveNr = 1;
            // Faces are numbered from 1 again and are appended without a null check.
            for (int i = 0; i < contour.Faces.Count; i++)
            {

                m_TreeContourFaces.AppendNode(new object[] { string.Format("Face {0}", curveNr++) }, -1, contour.Faces[i]);
            }
        }

        /// <summary>
        /// Shared SelectionChanged handler for the edge and face trees. It clears all highlights
        /// and re-highlights from all three trees, so the viewport always shows the union of the
        /// current selections. It then recomputes the start and end markers and repaints.
        /// </summary>
        private void GeometryTrees_SelectionChanged(object sender, EventArgs e)
        {
            Command.ClearHighlight();

            Command.HighlightContours(
               GetSelectedContours(),
               GetSelectedEdges(),
                GetSelectedFaces());

            Command.UpdateContourStartEndPoints();
            Command.Viewport.Invalidate();
        }

        /// <summary>
        /// Returns a materialized list. RebuildContourTree needs this because it saves the
        /// selection before Nodes.Clear removes the nodes it came from.
        /// </summary>
        private List<Contour> GetContourSelection()
        {
            HashSet<Contour> contours = new HashSet<Contour>();     // HashSet can be used to prevent duplicates

            foreach (TreeListNode tln in m_TreeContours.Selection)
            {
                if (tln.Tag is Contour contour)
                    contours.Add(contour);
            }

            return contours.ToList();   // converting a HashSet to List
        }

        /// <summary>
        /// Deferred LINQ query: the selection is read when the command enumerates the result, not
        /// when this method returns.
        /// </summary>
        private IEnumerable<Contour> GetSelectedContours()
        {
            return m_TreeContours.Selection
           .Where(tln => tln.Tag is Contour)
           .Select(tln => tln.Tag as Contour);
        }

        private IEnumerable<CAMGeometryEdge> GetSelectedEdges()
        {
            return m_TreeContourEdges.Selection
           .Where(tln => tln.Tag is CAMGeometryEdge)
           .Select(tln => tln.Tag as CAMGeometryEdge);
        }

        /// <summary>
        /// Tags here are the SelectedFace objects taken from contour.Faces in FillGeometryList.
        /// </summary>
        private IEnumerable<devDept.Eyeshot.SelectedFace> GetSelectedFaces()
        {
            return m_TreeContourFaces.Selection
           .Where(tln => tln.Tag is devDept.Eyeshot.SelectedFace)
           .Select(tln => tln.Tag as devDept.Eyeshot.SelectedFace);
        }

        /// <summary>
        /// Pushes the current contour's lengths into the editors, then rebuilds the lists and
        /// refreshes highlights and markers. An infinite MinPointLength or MaxPointLength is
        /// replaced by 0, so the editor bounds stay finite. For example, MaxPointLength = +Infinity
        /// gives MaxValue 0.
        /// </summary>
        private void HandleContourUpdate()
        {
            if (Command.Contour != null)
            {
                m_DIContourLength.Value = Command.Contour.TotalLength;
                m_DIContourStartPos.MinValue = double.IsInfinity(Command.Contour.MinPointLength) ? 0 : Command.Contour.MinPointLength;
                m_DIContourStartPos.MaxValue = double.IsInfinity(Command.Contour.MaxPointLength) ? 0 : Command.Contour.MaxPointLength;
                m_DIContourStartPos.Value = Command.Contour.StartPointLength;
                m_DIContourEndPos.MinValue = double.IsInfinity(Command.Contour.MinPointLength) ? 0 : Command.Contour.MinPointLength;
                m_DIContourEndPos.MaxValue = double.IsInfinity(Command.Contour.MaxPointLength) ? 0 : Command.Contour.MaxPointLength;
                m_DIContourEndPos.Value = Command.Contour.EndPointLength;
            }

            // The label and geometry lists are refreshed even when there is no contour, which
            // blanks the label and empties both lists. FillGeometryList runs before the highlight,
            // so GetSelectedEdges and GetSelectedFaces read the rebuilt trees.
            UpdateContourStateText();
            FillGeometryList();

            Command.HighlightContours(
                GetSelectedContours(),
                GetSelectedEdges(),
                GetSelectedFaces());

            Command.UpdateContourStartEndPoints();
            Command.Viewport.Invalidate();
        }

        #endregion

        #region Events

        /// <summary>
        /// The three "end" menu items pass edge parameter 1 (edge end), 0.5 (midpoint) or 0 (edge
        /// start) to SetContourEndToSelectedEdge.
        /// </summary>
        private void m_BBIContEndToEdgeEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetContourEndToSelectedEdge(1);
        }

        private void m_BBIContEndToEdgeMid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetContourEndToSelectedEdge(0.5);
        }

        private void m_BBIContEndToEdgeStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetContourEndToSelectedEdge(0);
        }

        /// <summary>
        /// The three "start" menu items use the same 1, 0.5 and 0 mapping for
        /// SetContourStartToSelectedEdge.
        /// </summary>
        private void m_BBIContStartToEdgeEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetContourStartToSelectedEdge(1);
        }

        private void m_BBIContStartToEdgeMid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetContourStartToSelectedEdge(0.5);
        }

        private void m_BBIContStartToEdgeStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetContourStartToSelectedEdge(0);
        }

        private void m_ButtonAddContour_Click(object sender, EventArgs e)
        {
            // Only starts the interactive add; the tree is rebuilt when the command raises
            // ContoursAdded.
            Command.StartAddContour();
        }

        private void m_ButtonRemoveContour_Click(object sender, EventArgs e)
        {
            // The tree is not touched here; it is rebuilt when the command raises ContoursRemoved.
            List<Contour> contours = GetContourSelection();
            Command.RemoveContours(contours);
        }

        /// <summary>
        /// Reverses the current contour in place, then HandleContourUpdate reloads its lengths,
        /// lists and markers to match the new direction.
        /// </summary>
        private void m_ButtonReverrseContour_Click(object sender, EventArgs e)
        {
            if (Command.Contour != null)
            {
                Command.Contour.Reverse();
                HandleContourUpdate();
            }
        }

        private void m_ButtonSelectContourEdges_Click(object sender, EventArgs e)
        {
        }

        private void m_ButtonSelectContourFaces_Click(object sender, EventArgs e)
        {
            Command.StartFaceSelection();
        }

        /// <summary>
        /// Arc generation gates the CIP option, and the three CIP editors are enabled only when
        /// both boxes are checked. For example, arcs off with CIP on leaves the CIP editors
        /// disabled. OnButtonOKClick applies the same AND rule when it stores ApproximateCIPs.
        /// </summary>
        private void m_CBEnableArcs_CheckedChanged(object sender, EventArgs e)
        {
            m_CBEnableCIPApproximation.Enabled = m_CBEnableArcs.Checked;
            m_DICIPTolerance.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_IICIPMinPoints.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_DICIPMinArcLength.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
        }

        /// <summary>
        /// Recomputes only the CIP editors, using the same both-checked rule as the arcs handler.
        /// </summary>
        private void m_CBEnableCIPApproximation_CheckedChanged(object sender, EventArgs e)
        {
            m_DICIPTolerance.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_IICIPMinPoints.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_DICIPMinArcLength.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
        }

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leave and MouseClick both commit the typed end length. The 0.01 threshold skips values
        /// that already match the contour: an editor value of 12.3449 against an EndPointLength of
        /// 12.345 differs by 0.0001, so nothing is written.
        /// </summary>
        private void m_NICEndPointLength_Leave(object sender, EventArgs e)
        {
            double lenAlongContour = m_DIContourEndPos.Value;

            if (Command.Contour != null && Math.Abs(Command.Contour.EndPointLength - lenAlongContour) > 0.01)
            {
                UpdateContourEnds(length => Command.Contour.EndPointLength = length, lenAlongContour);
            }
        }

        private void m_NICEndPointLength_MouseClick(object sender, MouseEventArgs e)
        {
            double lenAlongContour = m_DIContourEndPos.Value;

            if (Command.Contour != null && Math.Abs(Command.Contour.EndPointLength - lenAlongContour) > 0.01)
            {
                UpdateContourEnds(length => Command.Contour.EndPointLength = length, lenAlongContour);
            }
        }

        /// <summary>
        /// Start-length counterpart of the end handlers, with the same 0.01 threshold.
        /// </summary>
        private void m_NICStartPointLength_Leave(object sender, EventArgs e)
        {
            double lenAlongContour = m_DIContourStartPos.Value;

            if (Command.Contour != null && Math.Abs(Command.Contour.StartPointLength - lenAlongContour) > 0.01)
            {
                UpdateContourEnds(length => Command.Contour.StartPointLength = length, lenAlongContour);
            }
        }

        private void m_NICStartPointLength_MouseClick(object sender, MouseEventArgs e)
        {
            double lenAlongContour = m_DIContourStartPos.Value;

            if (Command.Contour != null && Math.Abs(Command.Contour.StartPointLength - lenAlongContour) > 0.01)
            {
                UpdateContourEnds(length => Command.Contour.StartPointLength = length, lenAlongContour);
            }
        }

        /// <summary>
        /// Only a right-click on a row cell opens the edge popup with its "set start" and "set end"
        /// submenus. Clicks on empty space or with other buttons do nothing.
        /// </summary>
        private void m_TreeContourEdges_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            var tree = sender as DevExpress.XtraTreeList.TreeList;
            var hit = tree.CalcHitInfo(e.Location);

            if (hit.InRowCell)
            {
                // Show popup menu
                m_PopupMenuEdges.ShowPopup(tree.PointToScreen(e.Location));
            }
        }

        private void m_TreeContourFaces_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clears highlights before anything else, so a null focused node leaves nothing
        /// highlighted. A node whose Tag is not a Contour leaves Command.Contour unchanged, but the
        /// panel is still refreshed from it.
        /// </summary>
        private void m_TreeContours_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            Command.ClearHighlight();

            TreeListNode selectedNode = m_TreeContours.FocusedNode;
            if (selectedNode == null)
                return;

            Contour? selectedContour = selectedNode.Tag as Contour;
            if (selectedContour != null)
                Command.Contour = selectedContour;

            HandleContourUpdate();
        }

        private void m_TreeContours_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the contour list from Operation.Contours. Each node is tagged with its Contour
        /// and numbered from 1 in operation order. The selection is saved before Nodes.Clear,
        /// because clearing removes the nodes it is read from. With no command or operation, the
        /// method returns after clearing and leaves the list empty.
        /// </summary>
        private void RebuildContourTree(bool keepSelection)
        {
            // 1. Save previous selection
            List<Contour> prevSelection = GetContourSelection();

            // 2. Clear list
            m_TreeContours.Nodes.Clear();

            if (Command == null || Command.Operation == null) return;

            // 3. Rebuild list
            int contourNr = 1;
            foreach (Contour contour in Command.Operation.Contours)
            {
                m_TreeContours.AppendNode(new object[] { string.Format("Contour {0}", contourNr++) },
                    -1, contour);
            }

            // 4. Restore selection if needed
            if (keepSelection)
            {
                // Restores the selection before the geometry lists and editors are refreshed.
                RestoreContourSelection(prevSelection);
            }

            FillGeometryList();
            HandleContourUpdate();
        }

        /// <summary>
        /// Reselects nodes whose tagged contour is in the given list. Selection changes are grouped
        /// between BeginSelection and EndSelection, and EndSelection runs in finally. Any exception
        /// is swallowed, so a failed restore keeps whatever was selected up to that point and the
        /// rebuild goes on.
        /// </summary>
        private void RestoreContourSelection(List<Contour> selection)
        {
            try
            {
                m_TreeContours.BeginSelection();
                m_TreeContours.ClearSelection();

                // The designer sets MultiSelect to true on this tree, so the branch that selects
                // every match is the one normally taken.
                if (m_TreeContours.OptionsSelection.MultiSelect)
                {
                    // Multi select
                    foreach (var node in m_TreeContours.Nodes)
                    {
                        var tln = node as TreeListNode;
                        // Only top-level nodes are checked. The list built by GetContourSelection
                        // never holds null, so untagged nodes never match.
                        if (tln == null || !selection.Contains(tln.Tag as Contour))
                            continue;
                        if (tln.Tag is Contour contour)
                        {
                            m_TreeContours.SelectNode(tln);
                        }
                    }
                }
                else
                {
                    // Single select, just select first
                    foreach (var node in m_TreeContours.Nodes)
                    {
                        var tln = node as TreeListNode;
                        if (tln == null || !selection.Contains(tln.Tag as Contour))
                            continue;

                        if (tln.Tag is Contour contour)
                        {
                            // In single-select mode only the first match is focused, which also
                            // raises FocusedNodeChanged and makes that contour current.
                            m_TreeContours.FocusedNode = tln;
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
        /// Moves the current contour's end to a point on the focused edge, given as a 0 to 1
        /// parameter along that edge. The length is written to the contour and mirrored into the
        /// end editor, but only if it lies beyond StartPointLength.
        /// </summary>
        private void SetContourEndToSelectedEdge(double paramOnEdge)
        {
            if (Command.Contour == null)
                return;

            TreeListNode selectedNode = m_TreeContourEdges.FocusedNode;
            if (selectedNode == null)
                return;

            CAMGeometryEdge? geoEdge = selectedNode.Tag as CAMGeometryEdge;
            if (geoEdge == null)
                return;

            // The contour counts as closed when the first edge's start and the last edge's end are
            // less than 0.01 apart.
            bool isClosed = Command.Contour.Edges.First().GetStartPoint().DistanceTo(Command.Contour.Edges.Last().GetEndPoint()) < 0.01;

            // On a closed contour, TotalLength is added so the end falls on the lap after the
            // start. With TotalLength 100, start 50 and an edge midpoint at length 30, this gives
            // 130, which is accepted. On an open contour the same 30 is below 50 and is ignored.
            double newLength = Command.Contour.GetLengthOnEdge(geoEdge, paramOnEdge) + (isClosed ? Command.Contour.TotalLength : 0);
            // Edge boundaries are moved 0.0001 inward: parameter 1 at length 40 becomes 39.9999,
            // and parameter 0 at length 40 becomes 40.0001.
            if (paramOnEdge > 1 - 1e-6)
                newLength -= 0.0001;
            else if (paramOnEdge < 1e-6)
                newLength += 0.0001;

            if (newLength > Command.Contour.StartPointLength)
            {
                UpdateContourEnds(length => Command.Contour.EndPointLength = length,
                    newLength);
                m_DIContourEndPos.Value = newLength;
            }
        }

        /// <summary>
        /// Unlike the end setter, this adds no closed-contour offset, applies no inward nudge and
        /// does not compare against the end length.
        /// </summary>
        private void SetContourStartToSelectedEdge(double paramOnEdge)
        {
            if (Command.Contour == null)
                return;

            TreeListNode selectedNode = m_TreeContourEdges.FocusedNode;
            if (selectedNode == null)
                return;

            CAMGeometryEdge? geoEdge = selectedNode.Tag as CAMGeometryEdge;
            if (geoEdge == null)
                return;

            double newLength = Command.Contour.GetLengthOnEdge(geoEdge, paramOnEdge);

            UpdateContourEnds(length => Command.Contour.StartPointLength = length, newLength);
            m_DIContourStartPos.Value = newLength;
        }

        /// <summary>
        /// Workaraound for fake Compute toolPaths.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonFakeCalculateToolpath_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the command raises FakeCalculateEnded, whose handler
            // re-enables it.
            Command.FakeCalculate();
            simpleButtonFakeCalculateToolpath.Enabled = false;
            Command.FakeCalculateEnded += Command_FakeCalculateEnded;
        }

        /// <summary>
        /// Workaraound for update to show correct values.
        /// </summary>
        /// <param name="propertySetter"></param>
        /// <param name="v"></param>
        private void UpdateContourEnds(Action<double> propertySetter, double v)
        {
            // Applies one length through the setter lambda, then recomputes the markers and the
            // state label. It neither sets the editors nor repaints the viewport, so callers that
            // change the value themselves also update the matching editor.
            propertySetter(v);
            Command.UpdateContourStartEndPoints();
            UpdateContourStateText();
        }

        /// <summary>
        /// Shows a localized text for Partial, Complete or Overlap. Any other state leaves the
        /// previous text, and a null contour clears the label.
        /// </summary>
        private void UpdateContourStateText()
        {
            if (Command.Contour != null)
            {
                switch (Command.Contour.State)
                {
                    case ContourState.Partial:
                        m_LblContourState.Text = Resources.Resources.sCAMContourStatePartial;
                        break;
                    case ContourState.Complete:
                        m_LblContourState.Text = Resources.Resources.sCAMContourStateComplete;
                        break;
                    case ContourState.Overlap:
                        m_LblContourState.Text = Resources.Resources.sCAMContourStateOverlap;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                m_LblContourState.Text = string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Called when the apply changes button is clicked
        /// </summary>
        protected override void OnButtonOKClick()
        {
            // Copies the editor values into the operation before Accept runs, so the operation is
            // fully updated when the command is accepted.
            Command.Operation.Name = m_TBOpName.Text;
            Command.Operation.GenerateArcs = m_CBEnableArcs.Checked;
            // ApproximateCIPs is stored only when arcs are also enabled, so the setting cannot be
            // on while arcs are off.
            Command.Operation.ArcFitSettings.ApproximateCIPs = m_CBEnableCIPApproximation.Checked && m_CBEnableArcs.Checked;
            Command.Operation.ArcFitSettings.CIPMinPoints = m_IICIPMinPoints.Value;
            Command.Operation.ArcFitSettings.CIPTolerance = m_DICIPTolerance.Value;
            Command.Operation.ArcFitSettings.CIPMinArcLength = m_DICIPMinArcLength.Value;
            Command.Operation.SafeRetractDistance = m_DISafeRetractDistance.Value;
            Command.Operation.SafeRetractFeed = m_DISafeRetractFeed.Value;
            Command.Operation.ConnectionFeed = m_DIConnectionFeed.Value;
            Command.Operation.ContourFeed = m_DIContourFeed.Value;
            Command.Operation.LeadInFeed = m_DILeadInFeed.Value;
            Command.Operation.LeadOutFeed = m_DILeadOutFeed.Value;
            // Start/end positions are not written here. They are applied to the contour directly
            // when they are edited.
            Command.Operation.ContourTolerance = m_DIContourTolerance.Value;

            Command.Accept();
        }

        /// <summary>
        /// Called after the command has been set
        /// </summary>
        protected override void OnCommandSet()
        {
            // The base class runs first, before the events are subscribed and the list is built.
            base.OnCommandSet();

            Command.ContoursAdded += Command_ContoursAdded;
            Command.ContoursRemoved += Command_ContoursRemoved;

            // Built without keeping a selection because there is none yet. If Operation is null,
            // the tree stays empty and the editors below keep their designer defaults.
            RebuildContourTree(false);

            if (Command.Operation != null)
            {
                m_TBOpName.Text = Command.Operation.Name;
                // Setting the check boxes raises their CheckedChanged handlers when the value
                // changes, and those handlers set the Enabled state of the CIP editors.
                m_CBEnableArcs.Checked = Command.Operation.GenerateArcs;
                m_CBEnableCIPApproximation.Checked = Command.Operation.ArcFitSettings.ApproximateCIPs;
                m_IICIPMinPoints.Value = Command.Operation.ArcFitSettings.CIPMinPoints;
                m_DICIPTolerance.Value = Command.Operation.ArcFitSettings.CIPTolerance;
                m_DICIPMinArcLength.Value = Command.Operation.ArcFitSettings.CIPMinArcLength;
                m_DISafeRetractDistance.Value = Command.Operation.SafeRetractDistance;
                m_DISafeRetractFeed.Value = Command.Operation.SafeRetractFeed;
                m_DIConnectionFeed.Value = Command.Operation.ConnectionFeed;
                m_DIContourFeed.Value = Command.Operation.ContourFeed;
                m_DILeadInFeed.Value = Command.Operation.LeadInFeed;
                m_DILeadOutFeed.Value = Command.Operation.LeadOutFeed;
                m_DIContourTolerance.Value = Command.Operation.ContourTolerance;
            }

            // When the command's contour sequence finishes, ContourSequence_OnSequenceFinish
            // replaces the contour list.
            Command.ContourSequence.OnSequenceFinish += ContourSequence_OnSequenceFinish;
        }

        /// <summary>
        /// Disposes the components container, which holds the bar manager, both popup menus and the
        /// tooltip controller, before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Container passed to the constructors of the BarManager, PopupMenus and
        /// ToolTipController, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl m_TabControl;
        private DevExpress.XtraTab.XtraTabPage m_TabTool;
        private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
        private DevExpress.XtraTab.XtraTabPage m_TabParameters;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControlTool;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCToolRoot;
        private DoubleInputSpinEdit m_DIPathWidth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWeldingParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathWidth;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTechnology;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboSpotType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpotType;
        private DoubleInputSpinEdit m_DILeadOutFeed;
        private DoubleInputSpinEdit m_DILeadInFeed;
        private DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboTechnologyType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITechType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;
        private DevExpress.XtraLayout.LayoutControl m_LCGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourParameters;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourMicroJoints;
        private DevExpress.XtraEditors.SimpleButton m_ButtonAddContour;
        private DevExpress.XtraEditors.SimpleButton m_ButtonRemoveContour;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIButtonAddContour;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIButtonRemoveContour;
        /// <summary>
        /// Contour list; each node's Tag is a Contour once RebuildContourTree has run.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList m_TreeContours;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TreeContoursColumn;
        private DevExpress.XtraEditors.SimpleButton m_ButtonSelectContourEdges;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectContourEdges;
        private DevExpress.XtraEditors.SimpleButton m_ButtonSelectContourFaces;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectContourFaces;
        /// <summary>
        /// Edge list for the current contour; Tags hold CAMGeometryEdge objects, and right-clicking
        /// a row opens m_PopupMenuEdges.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList m_TreeContourEdges;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TreeContourEdgesColumn;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourEdgesList;
        /// <summary>
        /// Face list for the current contour; Tags hold SelectedFace objects.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList m_TreeContourFaces;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TreeContourFacesColumn;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFacesList;
        private DevExpress.XtraEditors.LabelControl m_LblContourState;
        /// <summary>
        /// End length along the contour; its Min and Max are reset from the contour in
        /// HandleContourUpdate.
        /// </summary>
        private DoubleInputSpinEdit m_DIContourEndPos;
        private DoubleInputSpinEdit m_DIContourStartPos;
        /// <summary>
        /// Read-only display of the current contour's TotalLength.
        /// </summary>
        private DoubleInputSpinEdit m_DIContourLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITotalContourLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourStartPos;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourEndPos;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourState;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuContours;
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraBars.BarSubItem m_BSISetContourStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeEnd;
        private DevExpress.XtraBars.BarSubItem m_BSISetContourEnd;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeStart;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeMid;
        private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeEnd;
        /// <summary>
        /// Popup holding the "set contour start" and "set contour end" submenus, each with items
        /// for edge start, midpoint and end.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu m_PopupMenuEdges;
        private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeMid;
        private DoubleInputSpinEdit m_DICIPTolerance;
        private IntegerInputSpinEdit m_IICIPMinPoints;
        private DevExpress.XtraEditors.CheckEdit m_CBEnableCIPApproximation;
        private DevExpress.XtraEditors.CheckEdit m_CBEnableArcs;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICIPTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICIPMinPoints;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApproximateCIPs;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEnableArcMoves;
        private DoubleInputSpinEdit m_DICIPMinArcLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICIPMinArcLength;
        private UCApproachRetract m_UCApproachRetract;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApproachRetract;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGApproachRetract;
        private DoubleInputSpinEdit m_DISafeRetractFeed;
        private DoubleInputSpinEdit m_DISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractFeed;
        private DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperationParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        private DoubleInputSpinEdit m_DIContourTolerance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private DevExpress.XtraEditors.SimpleButton m_ButtonReverrseContour;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIReverseContour;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DoubleInputSpinEdit m_DISafeRetractDistance1;
        private DoubleInputSpinEdit m_DISafeRetractDistance2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance1;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFakeCalculateToolpath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;



        /// <summary>
        /// Builds three tabs with Geometry selected and the Parameters tab hidden. The edge and
        /// face trees share GeometryTrees_SelectionChanged. The contour tree starts with an
        /// untagged "Contour 1" node, which RebuildContourTree clears. The select-edges and
        /// select-faces buttons, the contour parameter group and the micro-joints group are hidden
        /// in the layout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideMultiAxisFillLMD));
            m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            simpleButtonFakeCalculateToolpath = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonReverrseContour = new DevExpress.XtraEditors.SimpleButton();
            m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            m_BarMgr = new DevExpress.XtraBars.BarManager(components);
            m_BSISetContourStart = new DevExpress.XtraBars.BarSubItem();
            m_BBIContStartToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
            m_BBIContStartToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
            m_BBIContStartToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
            m_BSISetContourEnd = new DevExpress.XtraBars.BarSubItem();
            m_BBIContEndToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
            m_BBIContEndToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
            m_BBIContEndToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
            m_DIContourTolerance = new DoubleInputSpinEdit();
            m_DIConnectionFeed = new DoubleInputSpinEdit();
            m_DISafeRetractFeed = new DoubleInputSpinEdit();
            m_DISafeRetractDistance = new DoubleInputSpinEdit();
            m_UCApproachRetract = new UCApproachRetract();
            m_DICIPMinArcLength = new DoubleInputSpinEdit();
            m_DICIPTolerance = new DoubleInputSpinEdit();
            m_IICIPMinPoints = new IntegerInputSpinEdit();
            m_CBEnableCIPApproximation = new DevExpress.XtraEditors.CheckEdit();
            m_CBEnableArcs = new DevExpress.XtraEditors.CheckEdit();
            m_LblContourState = new DevExpress.XtraEditors.LabelControl();
            m_DIContourEndPos = new DoubleInputSpinEdit();
            m_DIContourStartPos = new DoubleInputSpinEdit();
            m_DIContourLength = new DoubleInputSpinEdit();
            m_TreeContourFaces = new DevExpress.XtraTreeList.TreeList();
            m_TreeContourFacesColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            m_TreeContourEdges = new DevExpress.XtraTreeList.TreeList();
            m_TreeContourEdgesColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            m_TreeContours = new DevExpress.XtraTreeList.TreeList();
            m_TreeContoursColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            m_ButtonAddContour = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonRemoveContour = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonSelectContourEdges = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonSelectContourFaces = new DevExpress.XtraEditors.SimpleButton();
            m_DISafeRetractDistance1 = new DoubleInputSpinEdit();
            m_DISafeRetractDistance2 = new DoubleInputSpinEdit();
            m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIContourList = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIButtonAddContour = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIButtonRemoveContour = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIReverseContour = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContourGeometry = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIContourEdgesList = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIContourFacesList = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISelectContourEdges = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISelectContourFaces = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContourParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCITotalContourLength = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIContourStartPos = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIContourEndPos = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIContourState = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContourMicroJoints = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCICIPTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICIPMinPoints = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIApproximateCIPs = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIEnableArcMoves = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICIPMinArcLength = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGApproachRetract = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIApproachRetract = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISafeRetractDistance1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISafeRetractDistance2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            m_TabTool = new DevExpress.XtraTab.XtraTabPage();
            m_LayoutControlTool = new DevExpress.XtraLayout.LayoutControl();
            m_DILeadOutFeed = new DoubleInputSpinEdit();
            m_DILeadInFeed = new DoubleInputSpinEdit();
            m_DIContourFeed = new DoubleInputSpinEdit();
            m_ComboTechnologyType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_ComboSpotType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_DIPathWidth = new DoubleInputSpinEdit();
            m_LCToolRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCGWeldingParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIPathWidth = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISpotType = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGTechnology = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCITechType = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCIContourFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILeadInFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILeadOutFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            m_PopupMenuContours = new DevExpress.XtraBars.PopupMenu(components);
            m_PopupMenuEdges = new DevExpress.XtraBars.PopupMenu(components);
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)m_TabControl).BeginInit();
            m_TabControl.SuspendLayout();
            m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LCGeometry).BeginInit();
            m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_TBOpName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_BarMgr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourTolerance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIConnectionFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DICIPMinArcLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DICIPTolerance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_IICIPMinPoints.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEnableCIPApproximation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEnableArcs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourEndPos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourStartPos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeContourFaces).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeContourEdges).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeContours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGeometryRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonAddContour).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonRemoveContour).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIReverseContour).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContourGeometry).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourEdgesList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourFacesList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectContourEdges).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectContourFaces).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContourParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITotalContourLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourStartPos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourEndPos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContourMicroJoints).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPathOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICIPTolerance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICIPMinPoints).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApproximateCIPs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEnableArcMoves).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICIPMinArcLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGApproachRetract).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApproachRetract).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGOperationParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIConnectionFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOpName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            m_TabTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControlTool).BeginInit();
            m_LayoutControlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DILeadOutFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DILeadInFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboTechnologyType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboSpotType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPathWidth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCToolRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGWeldingParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPathWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISpotType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGTechnology).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITechType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadInFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadOutFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuContours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuEdges).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // m_TabControl
            // 
            resources.ApplyResources(m_TabControl, "m_TabControl");
            m_TabControl.Name = "m_TabControl";
            m_TabControl.SelectedTabPage = m_TabGeometry;
            m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { m_TabGeometry, m_TabTool, m_TabParameters });
            // 
            // m_TabGeometry
            // 
            m_TabGeometry.Controls.Add(m_LCGeometry);
            resources.ApplyResources(m_TabGeometry, "m_TabGeometry");
            m_TabGeometry.Name = "m_TabGeometry";
            // 
            // m_LCGeometry
            // 
            m_LCGeometry.Controls.Add(simpleButtonFakeCalculateToolpath);
            m_LCGeometry.Controls.Add(m_ButtonReverrseContour);
            m_LCGeometry.Controls.Add(m_TBOpName);
            m_LCGeometry.Controls.Add(m_DIContourTolerance);
            m_LCGeometry.Controls.Add(m_DIConnectionFeed);
            m_LCGeometry.Controls.Add(m_DISafeRetractFeed);
            m_LCGeometry.Controls.Add(m_DISafeRetractDistance);
            m_LCGeometry.Controls.Add(m_UCApproachRetract);
            m_LCGeometry.Controls.Add(m_DICIPMinArcLength);
            m_LCGeometry.Controls.Add(m_DICIPTolerance);
            m_LCGeometry.Controls.Add(m_IICIPMinPoints);
            m_LCGeometry.Controls.Add(m_CBEnableCIPApproximation);
            m_LCGeometry.Controls.Add(m_CBEnableArcs);
            m_LCGeometry.Controls.Add(m_LblContourState);
            m_LCGeometry.Controls.Add(m_DIContourEndPos);
            m_LCGeometry.Controls.Add(m_DIContourStartPos);
            m_LCGeometry.Controls.Add(m_DIContourLength);
            m_LCGeometry.Controls.Add(m_TreeContourFaces);
            m_LCGeometry.Controls.Add(m_TreeContourEdges);
            m_LCGeometry.Controls.Add(m_TreeContours);
            m_LCGeometry.Controls.Add(m_ButtonAddContour);
            m_LCGeometry.Controls.Add(m_ButtonRemoveContour);
            m_LCGeometry.Controls.Add(m_ButtonSelectContourEdges);
            m_LCGeometry.Controls.Add(m_ButtonSelectContourFaces);
            m_LCGeometry.Controls.Add(m_DISafeRetractDistance1);
            m_LCGeometry.Controls.Add(m_DISafeRetractDistance2);
            resources.ApplyResources(m_LCGeometry, "m_LCGeometry");
            m_LCGeometry.Name = "m_LCGeometry";
            m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1298, 161, 1348, 1158);
            m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            m_LCGeometry.Root = m_LCGeometryRoot;
            // 
            // simpleButtonFakeCalculateToolpath
            // 
            resources.ApplyResources(simpleButtonFakeCalculateToolpath, "simpleButtonFakeCalculateToolpath");
            simpleButtonFakeCalculateToolpath.Name = "simpleButtonFakeCalculateToolpath";
            simpleButtonFakeCalculateToolpath.StyleController = m_LCGeometry;
            simpleButtonFakeCalculateToolpath.Click += simpleButtonFakeCalculateToolpath_Click;
            // 
            // m_ButtonReverrseContour
            // 
            resources.ApplyResources(m_ButtonReverrseContour, "m_ButtonReverrseContour");
            m_ButtonReverrseContour.Name = "m_ButtonReverrseContour";
            m_ButtonReverrseContour.StyleController = m_LCGeometry;
            m_ButtonReverrseContour.Click += m_ButtonReverrseContour_Click;
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(m_TBOpName, "m_TBOpName");
            m_TBOpName.MenuManager = m_BarMgr;
            m_TBOpName.Name = "m_TBOpName";
            m_TBOpName.StyleController = m_LCGeometry;
            // 
            // m_BarMgr
            // 
            m_BarMgr.DockingEnabled = false;
            m_BarMgr.Form = this;
            m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] { m_BSISetContourStart, m_BBIContStartToEdgeStart, m_BBIContStartToEdgeEnd, m_BSISetContourEnd, m_BBIContEndToEdgeStart, m_BBIContEndToEdgeMid, m_BBIContEndToEdgeEnd, m_BBIContStartToEdgeMid });
            m_BarMgr.MaxItemId = 13;
            // 
            // m_BSISetContourStart
            // 
            resources.ApplyResources(m_BSISetContourStart, "m_BSISetContourStart");
            m_BSISetContourStart.Id = 3;
            m_BSISetContourStart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(m_BBIContStartToEdgeStart), new DevExpress.XtraBars.LinkPersistInfo(m_BBIContStartToEdgeMid), new DevExpress.XtraBars.LinkPersistInfo(m_BBIContStartToEdgeEnd) });
            m_BSISetContourStart.Name = "m_BSISetContourStart";
            // 
            // m_BBIContStartToEdgeStart
            // 
            resources.ApplyResources(m_BBIContStartToEdgeStart, "m_BBIContStartToEdgeStart");
            m_BBIContStartToEdgeStart.Id = 4;
            m_BBIContStartToEdgeStart.Name = "m_BBIContStartToEdgeStart";
            m_BBIContStartToEdgeStart.ItemClick += m_BBIContStartToEdgeStart_ItemClick;
            // 
            // m_BBIContStartToEdgeMid
            // 
            resources.ApplyResources(m_BBIContStartToEdgeMid, "m_BBIContStartToEdgeMid");
            m_BBIContStartToEdgeMid.Id = 12;
            m_BBIContStartToEdgeMid.Name = "m_BBIContStartToEdgeMid";
            m_BBIContStartToEdgeMid.ItemClick += m_BBIContStartToEdgeMid_ItemClick;
            // 
            // m_BBIContStartToEdgeEnd
            // 
            resources.ApplyResources(m_BBIContStartToEdgeEnd, "m_BBIContStartToEdgeEnd");
            m_BBIContStartToEdgeEnd.Id = 6;
            m_BBIContStartToEdgeEnd.Name = "m_BBIContStartToEdgeEnd";
            m_BBIContStartToEdgeEnd.ItemClick += m_BBIContStartToEdgeEnd_ItemClick;
            // 
            // m_BSISetContourEnd
            // 
            resources.ApplyResources(m_BSISetContourEnd, "m_BSISetContourEnd");
            m_BSISetContourEnd.Id = 7;
            m_BSISetContourEnd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(m_BBIContEndToEdgeStart), new DevExpress.XtraBars.LinkPersistInfo(m_BBIContEndToEdgeMid), new DevExpress.XtraBars.LinkPersistInfo(m_BBIContEndToEdgeEnd) });
            m_BSISetContourEnd.Name = "m_BSISetContourEnd";
            // 
            // m_BBIContEndToEdgeStart
            // 
            resources.ApplyResources(m_BBIContEndToEdgeStart, "m_BBIContEndToEdgeStart");
            m_BBIContEndToEdgeStart.Id = 8;
            m_BBIContEndToEdgeStart.Name = "m_BBIContEndToEdgeStart";
            m_BBIContEndToEdgeStart.ItemClick += m_BBIContEndToEdgeStart_ItemClick;
            // 
            // m_BBIContEndToEdgeMid
            // 
            resources.ApplyResources(m_BBIContEndToEdgeMid, "m_BBIContEndToEdgeMid");
            m_BBIContEndToEdgeMid.Id = 10;
            m_BBIContEndToEdgeMid.Name = "m_BBIContEndToEdgeMid";
            m_BBIContEndToEdgeMid.ItemClick += m_BBIContEndToEdgeMid_ItemClick;
            // 
            // m_BBIContEndToEdgeEnd
            // 
            resources.ApplyResources(m_BBIContEndToEdgeEnd, "m_BBIContEndToEdgeEnd");
            m_BBIContEndToEdgeEnd.Id = 11;
            m_BBIContEndToEdgeEnd.Name = "m_BBIContEndToEdgeEnd";
            m_BBIContEndToEdgeEnd.ItemClick += m_BBIContEndToEdgeEnd_ItemClick;
            // 
            // m_DIContourTolerance
            // 
            m_DIContourTolerance.AllowFormulaEdit = false;
            m_DIContourTolerance.CustomSuffix = "";
            resources.ApplyResources(m_DIContourTolerance, "m_DIContourTolerance");
            m_DIContourTolerance.MaxValue = 10D;
            m_DIContourTolerance.MenuManager = m_BarMgr;
            m_DIContourTolerance.MinValue = 0.0001D;
            m_DIContourTolerance.Name = "m_DIContourTolerance";
            m_DIContourTolerance.NeedSelectAll = false;
            m_DIContourTolerance.Parameters = null;
            m_DIContourTolerance.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourTolerance.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DIContourTolerance.Properties.Buttons")) });
            m_DIContourTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIContourTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIContourTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourTolerance.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            m_DIContourTolerance.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 262144 });
            m_DIContourTolerance.SpeedInput = false;
            m_DIContourTolerance.StyleController = m_LCGeometry;
            m_DIContourTolerance.UsedUnit = UnitTypes.Distance;
            m_DIContourTolerance.Value = 0.01D;
            // 
            // m_DIConnectionFeed
            // 
            m_DIConnectionFeed.AllowFormulaEdit = false;
            m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIConnectionFeed, "m_DIConnectionFeed");
            m_DIConnectionFeed.MaxValue = 0D;
            m_DIConnectionFeed.MenuManager = m_BarMgr;
            m_DIConnectionFeed.MinValue = 0D;
            m_DIConnectionFeed.Name = "m_DIConnectionFeed";
            m_DIConnectionFeed.NeedSelectAll = false;
            m_DIConnectionFeed.Parameters = null;
            m_DIConnectionFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DIConnectionFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIConnectionFeed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DIConnectionFeed.Properties.Buttons")) });
            m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConnectionFeed.SpeedInput = true;
            m_DIConnectionFeed.StyleController = m_LCGeometry;
            m_DIConnectionFeed.UsedUnit = UnitTypes.Distance;
            m_DIConnectionFeed.Value = 0D;
            // 
            // m_DISafeRetractFeed
            // 
            m_DISafeRetractFeed.AllowFormulaEdit = false;
            m_DISafeRetractFeed.CustomSuffix = "";
            resources.ApplyResources(m_DISafeRetractFeed, "m_DISafeRetractFeed");
            m_DISafeRetractFeed.MaxValue = 0D;
            m_DISafeRetractFeed.MenuManager = m_BarMgr;
            m_DISafeRetractFeed.MinValue = 0D;
            m_DISafeRetractFeed.Name = "m_DISafeRetractFeed";
            m_DISafeRetractFeed.NeedSelectAll = false;
            m_DISafeRetractFeed.Parameters = null;
            m_DISafeRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DISafeRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DISafeRetractFeed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DISafeRetractFeed.Properties.Buttons")) });
            m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractFeed.SpeedInput = true;
            m_DISafeRetractFeed.StyleController = m_LCGeometry;
            m_DISafeRetractFeed.UsedUnit = UnitTypes.Distance;
            m_DISafeRetractFeed.Value = 0D;
            // 
            // m_DISafeRetractDistance
            // 
            m_DISafeRetractDistance.AllowFormulaEdit = false;
            m_DISafeRetractDistance.CustomSuffix = "";
            resources.ApplyResources(m_DISafeRetractDistance, "m_DISafeRetractDistance");
            m_DISafeRetractDistance.MaxValue = 0D;
            m_DISafeRetractDistance.MenuManager = m_BarMgr;
            m_DISafeRetractDistance.MinValue = 0D;
            m_DISafeRetractDistance.Name = "m_DISafeRetractDistance";
            m_DISafeRetractDistance.NeedSelectAll = false;
            m_DISafeRetractDistance.Parameters = null;
            m_DISafeRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            m_DISafeRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DISafeRetractDistance.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DISafeRetractDistance.Properties.Buttons")) });
            m_DISafeRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance.SpeedInput = false;
            m_DISafeRetractDistance.StyleController = m_LCGeometry;
            m_DISafeRetractDistance.UsedUnit = UnitTypes.Distance;
            m_DISafeRetractDistance.Value = 0D;
            // 
            // m_UCApproachRetract
            // 
            resources.ApplyResources(m_UCApproachRetract, "m_UCApproachRetract");
            m_UCApproachRetract.Name = "m_UCApproachRetract";
            m_UCApproachRetract.Settings = null;
            // 
            // m_DICIPMinArcLength
            // 
            m_DICIPMinArcLength.AllowFormulaEdit = false;
            m_DICIPMinArcLength.CustomSuffix = "";
            resources.ApplyResources(m_DICIPMinArcLength, "m_DICIPMinArcLength");
            m_DICIPMinArcLength.MaxValue = 0D;
            m_DICIPMinArcLength.MenuManager = m_BarMgr;
            m_DICIPMinArcLength.MinValue = 0D;
            m_DICIPMinArcLength.Name = "m_DICIPMinArcLength";
            m_DICIPMinArcLength.NeedSelectAll = false;
            m_DICIPMinArcLength.Parameters = null;
            m_DICIPMinArcLength.Properties.Appearance.Options.UseTextOptions = true;
            m_DICIPMinArcLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DICIPMinArcLength.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DICIPMinArcLength.Properties.Buttons")) });
            m_DICIPMinArcLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DICIPMinArcLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DICIPMinArcLength.Properties.EditFormat.FormatString = "0.#### mm";
            m_DICIPMinArcLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DICIPMinArcLength.SpeedInput = false;
            m_DICIPMinArcLength.StyleController = m_LCGeometry;
            m_DICIPMinArcLength.UsedUnit = UnitTypes.Distance;
            m_DICIPMinArcLength.Value = 5D;
            // 
            // m_DICIPTolerance
            // 
            m_DICIPTolerance.AllowFormulaEdit = false;
            m_DICIPTolerance.CustomSuffix = "";
            resources.ApplyResources(m_DICIPTolerance, "m_DICIPTolerance");
            m_DICIPTolerance.MaxValue = 0D;
            m_DICIPTolerance.MenuManager = m_BarMgr;
            m_DICIPTolerance.MinValue = 0D;
            m_DICIPTolerance.Name = "m_DICIPTolerance";
            m_DICIPTolerance.NeedSelectAll = false;
            m_DICIPTolerance.Parameters = null;
            m_DICIPTolerance.Properties.Appearance.Options.UseTextOptions = true;
            m_DICIPTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DICIPTolerance.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DICIPTolerance.Properties.Buttons")) });
            m_DICIPTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DICIPTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DICIPTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DICIPTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DICIPTolerance.SpeedInput = false;
            m_DICIPTolerance.StyleController = m_LCGeometry;
            m_DICIPTolerance.UsedUnit = UnitTypes.Distance;
            m_DICIPTolerance.Value = 0.05D;
            m_DICIPTolerance.ValueChanged += m_DICIPTolerance_ValueChanged;
            // 
            // m_IICIPMinPoints
            // 
            resources.ApplyResources(m_IICIPMinPoints, "m_IICIPMinPoints");
            m_IICIPMinPoints.MaxValue = 0;
            m_IICIPMinPoints.MenuManager = m_BarMgr;
            m_IICIPMinPoints.MinValue = 0;
            m_IICIPMinPoints.Name = "m_IICIPMinPoints";
            m_IICIPMinPoints.NeedSelectAll = false;
            m_IICIPMinPoints.Properties.Appearance.Options.UseTextOptions = true;
            m_IICIPMinPoints.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_IICIPMinPoints.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_IICIPMinPoints.Properties.Buttons")) });
            m_IICIPMinPoints.StyleController = m_LCGeometry;
            m_IICIPMinPoints.Value = 3;
            // 
            // m_CBEnableCIPApproximation
            // 
            resources.ApplyResources(m_CBEnableCIPApproximation, "m_CBEnableCIPApproximation");
            m_CBEnableCIPApproximation.MenuManager = m_BarMgr;
            m_CBEnableCIPApproximation.Name = "m_CBEnableCIPApproximation";
            m_CBEnableCIPApproximation.Properties.Caption = resources.GetString("m_CBEnableCIPApproximation.Properties.Caption");
            m_CBEnableCIPApproximation.StyleController = m_LCGeometry;
            m_CBEnableCIPApproximation.CheckedChanged += m_CBEnableCIPApproximation_CheckedChanged;
            // 
            // m_CBEnableArcs
            // 
            resources.ApplyResources(m_CBEnableArcs, "m_CBEnableArcs");
            m_CBEnableArcs.MenuManager = m_BarMgr;
            m_CBEnableArcs.Name = "m_CBEnableArcs";
            m_CBEnableArcs.Properties.Caption = resources.GetString("m_CBEnableArcs.Properties.Caption");
            m_CBEnableArcs.StyleController = m_LCGeometry;
            m_CBEnableArcs.CheckedChanged += m_CBEnableArcs_CheckedChanged;
            // 
            // m_LblContourState
            // 
            m_LblContourState.Appearance.Options.UseTextOptions = true;
            m_LblContourState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(m_LblContourState, "m_LblContourState");
            m_LblContourState.Name = "m_LblContourState";
            m_LblContourState.StyleController = m_LCGeometry;
            // 
            // m_DIContourEndPos
            // 
            m_DIContourEndPos.AllowFormulaEdit = false;
            m_DIContourEndPos.CustomSuffix = "";
            resources.ApplyResources(m_DIContourEndPos, "m_DIContourEndPos");
            m_DIContourEndPos.MaxValue = 0D;
            m_DIContourEndPos.MinValue = 0D;
            m_DIContourEndPos.Name = "m_DIContourEndPos";
            m_DIContourEndPos.NeedSelectAll = false;
            m_DIContourEndPos.Parameters = null;
            m_DIContourEndPos.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourEndPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourEndPos.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DIContourEndPos.Properties.Buttons")) });
            m_DIContourEndPos.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIContourEndPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourEndPos.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIContourEndPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourEndPos.SpeedInput = false;
            m_DIContourEndPos.StyleController = m_LCGeometry;
            m_DIContourEndPos.UsedUnit = UnitTypes.Distance;
            m_DIContourEndPos.Value = 0D;
            m_DIContourEndPos.Leave += m_NICEndPointLength_Leave;
            m_DIContourEndPos.MouseClick += m_NICEndPointLength_MouseClick;
            // 
            // m_DIContourStartPos
            // 
            m_DIContourStartPos.AllowFormulaEdit = false;
            m_DIContourStartPos.CustomSuffix = "";
            resources.ApplyResources(m_DIContourStartPos, "m_DIContourStartPos");
            m_DIContourStartPos.MaxValue = 0D;
            m_DIContourStartPos.MinValue = 0D;
            m_DIContourStartPos.Name = "m_DIContourStartPos";
            m_DIContourStartPos.NeedSelectAll = false;
            m_DIContourStartPos.Parameters = null;
            m_DIContourStartPos.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourStartPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourStartPos.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DIContourStartPos.Properties.Buttons")) });
            m_DIContourStartPos.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIContourStartPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourStartPos.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIContourStartPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourStartPos.SpeedInput = false;
            m_DIContourStartPos.StyleController = m_LCGeometry;
            m_DIContourStartPos.UsedUnit = UnitTypes.Distance;
            m_DIContourStartPos.Value = 0D;
            m_DIContourStartPos.Leave += m_NICStartPointLength_Leave;
            m_DIContourStartPos.MouseClick += m_NICStartPointLength_MouseClick;
            // 
            // m_DIContourLength
            // 
            m_DIContourLength.AllowFormulaEdit = false;
            m_DIContourLength.CustomSuffix = "";
            resources.ApplyResources(m_DIContourLength, "m_DIContourLength");
            m_DIContourLength.MaxValue = 0D;
            m_DIContourLength.MinValue = 0D;
            m_DIContourLength.Name = "m_DIContourLength";
            m_DIContourLength.NeedSelectAll = false;
            m_DIContourLength.Parameters = null;
            m_DIContourLength.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourLength.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DIContourLength.Properties.Buttons")) });
            m_DIContourLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIContourLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourLength.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIContourLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourLength.Properties.ReadOnly = true;
            m_DIContourLength.SpeedInput = false;
            m_DIContourLength.StyleController = m_LCGeometry;
            m_DIContourLength.UsedUnit = UnitTypes.Distance;
            m_DIContourLength.Value = 0D;
            // 
            // m_TreeContourFaces
            // 
            m_TreeContourFaces.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { m_TreeContourFacesColumn });
            m_TreeContourFaces.FixedLineWidth = 1;
            m_TreeContourFaces.HorzScrollStep = 2;
            resources.ApplyResources(m_TreeContourFaces, "m_TreeContourFaces");
            m_TreeContourFaces.MinWidth = 16;
            m_TreeContourFaces.Name = "m_TreeContourFaces";
            m_TreeContourFaces.OptionsBehavior.Editable = false;
            m_TreeContourFaces.OptionsMenu.EnableColumnMenu = false;
            m_TreeContourFaces.OptionsMenu.EnableFooterMenu = false;
            m_TreeContourFaces.OptionsMenu.EnableNodeMenu = false;
            m_TreeContourFaces.OptionsSelection.MultiSelect = true;
            m_TreeContourFaces.OptionsView.ShowColumns = false;
            m_TreeContourFaces.OptionsView.ShowIndentAsRowStyle = true;
            m_TreeContourFaces.OptionsView.ShowIndicator = false;
            m_TreeContourFaces.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            m_TreeContourFaces.OptionsView.ShowVertLines = false;
            m_TreeContourFaces.TreeLevelWidth = 12;
            m_TreeContourFaces.SelectionChanged += GeometryTrees_SelectionChanged;
            m_TreeContourFaces.MouseUp += m_TreeContourFaces_MouseUp;
            // 
            // m_TreeContourFacesColumn
            // 
            resources.ApplyResources(m_TreeContourFacesColumn, "m_TreeContourFacesColumn");
            m_TreeContourFacesColumn.FieldName = "ContourName";
            m_TreeContourFacesColumn.Name = "m_TreeContourFacesColumn";
            // 
            // m_TreeContourEdges
            // 
            m_TreeContourEdges.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { m_TreeContourEdgesColumn });
            m_TreeContourEdges.FixedLineWidth = 1;
            m_TreeContourEdges.HorzScrollStep = 2;
            resources.ApplyResources(m_TreeContourEdges, "m_TreeContourEdges");
            m_TreeContourEdges.MinWidth = 16;
            m_TreeContourEdges.Name = "m_TreeContourEdges";
            m_TreeContourEdges.OptionsBehavior.Editable = false;
            m_TreeContourEdges.OptionsMenu.EnableColumnMenu = false;
            m_TreeContourEdges.OptionsMenu.EnableFooterMenu = false;
            m_TreeContourEdges.OptionsMenu.EnableNodeMenu = false;
            m_TreeContourEdges.OptionsSelection.MultiSelect = true;
            m_TreeContourEdges.OptionsView.ShowColumns = false;
            m_TreeContourEdges.OptionsView.ShowIndentAsRowStyle = true;
            m_TreeContourEdges.OptionsView.ShowIndicator = false;
            m_TreeContourEdges.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            m_TreeContourEdges.OptionsView.ShowVertLines = false;
            m_TreeContourEdges.TreeLevelWidth = 12;
            m_TreeContourEdges.SelectionChanged += GeometryTrees_SelectionChanged;
            m_TreeContourEdges.MouseUp += m_TreeContourEdges_MouseUp;
            // 
            // m_TreeContourEdgesColumn
            // 
            resources.ApplyResources(m_TreeContourEdgesColumn, "m_TreeContourEdgesColumn");
            m_TreeContourEdgesColumn.FieldName = "ContourName";
            m_TreeContourEdgesColumn.Name = "m_TreeContourEdgesColumn";
            // 
            // m_TreeContours
            // 
            m_TreeContours.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { m_TreeContoursColumn });
            m_TreeContours.FixedLineWidth = 1;
            m_TreeContours.HorzScrollStep = 2;
            resources.ApplyResources(m_TreeContours, "m_TreeContours");
            m_TreeContours.MinWidth = 16;
            m_TreeContours.Name = "m_TreeContours";
            m_TreeContours.BeginUnboundLoad();
            m_TreeContours.AppendNode(new object[] { "Contour 1" }, -1);
            m_TreeContours.EndUnboundLoad();
            m_TreeContours.OptionsBehavior.Editable = false;
            m_TreeContours.OptionsMenu.EnableColumnMenu = false;
            m_TreeContours.OptionsMenu.EnableFooterMenu = false;
            m_TreeContours.OptionsMenu.EnableNodeMenu = false;
            m_TreeContours.OptionsNavigation.AutoFocusNewNode = true;
            m_TreeContours.OptionsSelection.MultiSelect = true;
            m_TreeContours.OptionsView.ShowColumns = false;
            m_TreeContours.OptionsView.ShowIndentAsRowStyle = true;
            m_TreeContours.OptionsView.ShowIndicator = false;
            m_TreeContours.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            m_TreeContours.OptionsView.ShowVertLines = false;
            m_TreeContours.TreeLevelWidth = 12;
            m_TreeContours.FocusedNodeChanged += m_TreeContours_FocusedNodeChanged;
            m_TreeContours.MouseUp += m_TreeContours_MouseUp;
            // 
            // m_TreeContoursColumn
            // 
            resources.ApplyResources(m_TreeContoursColumn, "m_TreeContoursColumn");
            m_TreeContoursColumn.FieldName = "ContourName";
            m_TreeContoursColumn.Name = "m_TreeContoursColumn";
            // 
            // m_ButtonAddContour
            // 
            resources.ApplyResources(m_ButtonAddContour, "m_ButtonAddContour");
            m_ButtonAddContour.Name = "m_ButtonAddContour";
            m_ButtonAddContour.StyleController = m_LCGeometry;
            m_ButtonAddContour.Click += m_ButtonAddContour_Click;
            // 
            // m_ButtonRemoveContour
            // 
            resources.ApplyResources(m_ButtonRemoveContour, "m_ButtonRemoveContour");
            m_ButtonRemoveContour.Name = "m_ButtonRemoveContour";
            m_ButtonRemoveContour.StyleController = m_LCGeometry;
            m_ButtonRemoveContour.Click += m_ButtonRemoveContour_Click;
            // 
            // m_ButtonSelectContourEdges
            // 
            resources.ApplyResources(m_ButtonSelectContourEdges, "m_ButtonSelectContourEdges");
            m_ButtonSelectContourEdges.Name = "m_ButtonSelectContourEdges";
            m_ButtonSelectContourEdges.StyleController = m_LCGeometry;
            m_ButtonSelectContourEdges.Click += m_ButtonSelectContourEdges_Click;
            // 
            // m_ButtonSelectContourFaces
            // 
            resources.ApplyResources(m_ButtonSelectContourFaces, "m_ButtonSelectContourFaces");
            m_ButtonSelectContourFaces.Name = "m_ButtonSelectContourFaces";
            m_ButtonSelectContourFaces.StyleController = m_LCGeometry;
            m_ButtonSelectContourFaces.Click += m_ButtonSelectContourFaces_Click;
            // 
            // m_DISafeRetractDistance1
            // 
            m_DISafeRetractDistance1.AllowFormulaEdit = false;
            m_DISafeRetractDistance1.CustomSuffix = "";
            resources.ApplyResources(m_DISafeRetractDistance1, "m_DISafeRetractDistance1");
            m_DISafeRetractDistance1.MaxValue = 0D;
            m_DISafeRetractDistance1.MinValue = 0D;
            m_DISafeRetractDistance1.Name = "m_DISafeRetractDistance1";
            m_DISafeRetractDistance1.NeedSelectAll = false;
            m_DISafeRetractDistance1.Parameters = null;
            m_DISafeRetractDistance1.Properties.Appearance.Options.UseTextOptions = true;
            m_DISafeRetractDistance1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DISafeRetractDistance1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DISafeRetractDistance1.Properties.Buttons")) });
            m_DISafeRetractDistance1.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance1.Properties.EditFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance1.SpeedInput = false;
            m_DISafeRetractDistance1.StyleController = m_LCGeometry;
            m_DISafeRetractDistance1.UsedUnit = UnitTypes.Distance;
            m_DISafeRetractDistance1.Value = 0.9D;
            // 
            // m_DISafeRetractDistance2
            // 
            m_DISafeRetractDistance2.AllowFormulaEdit = false;
            m_DISafeRetractDistance2.CustomSuffix = "";
            resources.ApplyResources(m_DISafeRetractDistance2, "m_DISafeRetractDistance2");
            m_DISafeRetractDistance2.MaxValue = 0D;
            m_DISafeRetractDistance2.MinValue = 0D;
            m_DISafeRetractDistance2.Name = "m_DISafeRetractDistance2";
            m_DISafeRetractDistance2.NeedSelectAll = false;
            m_DISafeRetractDistance2.Parameters = null;
            m_DISafeRetractDistance2.Properties.Appearance.Options.UseTextOptions = true;
            m_DISafeRetractDistance2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DISafeRetractDistance2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DISafeRetractDistance2.Properties.Buttons")) });
            m_DISafeRetractDistance2.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance2.Properties.EditFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance2.SpeedInput = false;
            m_DISafeRetractDistance2.StyleController = m_LCGeometry;
            m_DISafeRetractDistance2.UsedUnit = UnitTypes.Distance;
            m_DISafeRetractDistance2.Value = 10D;
            // 
            // m_LCGeometryRoot
            // 
            m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGeometryRoot.GroupBordersVisible = false;
            m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCGContours, m_LCGContourGeometry, m_LCGContourParameters, m_LCGContourMicroJoints, m_LCGPathOptions, m_LCGApproachRetract, m_LCGOperationParameters, m_LCIOpName, layoutControlGroup1, layoutControlItem2 });
            m_LCGeometryRoot.Name = "Root";
            m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGeometryRoot.Size = new Size(342, 656);
            m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCGContours
            // 
            resources.ApplyResources(m_LCGContours, "m_LCGContours");
            m_LCGContours.ExpandButtonVisible = true;
            m_LCGContours.ExpandOnDoubleClick = true;
            m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIContourList, m_LCIButtonAddContour, m_LCIButtonRemoveContour, m_LCIReverseContour });
            m_LCGContours.Location = new Point(0, 24);
            m_LCGContours.Name = "m_LCGContours";
            m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContours.Size = new Size(342, 351);
            // 
            // m_LCIContourList
            // 
            m_LCIContourList.Control = m_TreeContours;
            m_LCIContourList.Location = new Point(0, 26);
            m_LCIContourList.Name = "m_LCIContourList";
            m_LCIContourList.Size = new Size(336, 272);
            m_LCIContourList.TextVisible = false;
            // 
            // m_LCIButtonAddContour
            // 
            m_LCIButtonAddContour.Control = m_ButtonAddContour;
            m_LCIButtonAddContour.Location = new Point(0, 0);
            m_LCIButtonAddContour.Name = "m_LCIButtonAddContour";
            m_LCIButtonAddContour.Size = new Size(167, 26);
            m_LCIButtonAddContour.TextVisible = false;
            // 
            // m_LCIButtonRemoveContour
            // 
            m_LCIButtonRemoveContour.Control = m_ButtonRemoveContour;
            m_LCIButtonRemoveContour.Location = new Point(167, 0);
            m_LCIButtonRemoveContour.Name = "m_LCIButtonRemoveContour";
            m_LCIButtonRemoveContour.OptionsTableLayoutItem.ColumnIndex = 1;
            m_LCIButtonRemoveContour.Size = new Size(169, 26);
            m_LCIButtonRemoveContour.TextVisible = false;
            // 
            // m_LCIReverseContour
            // 
            m_LCIReverseContour.Control = m_ButtonReverrseContour;
            m_LCIReverseContour.Location = new Point(0, 298);
            m_LCIReverseContour.Name = "m_LCIReverseContour";
            m_LCIReverseContour.Size = new Size(336, 26);
            m_LCIReverseContour.TextVisible = false;
            // 
            // m_LCGContourGeometry
            // 
            m_LCGContourGeometry.ExpandButtonVisible = true;
            m_LCGContourGeometry.Expanded = false;
            m_LCGContourGeometry.ExpandOnDoubleClick = true;
            m_LCGContourGeometry.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIContourEdgesList, m_LCIContourFacesList, m_LCISelectContourEdges, m_LCISelectContourFaces });
            m_LCGContourGeometry.Location = new Point(0, 375);
            m_LCGContourGeometry.Name = "m_LCGContourGeometry";
            m_LCGContourGeometry.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            m_LCGContourGeometry.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContourGeometry.Size = new Size(342, 30);
            resources.ApplyResources(m_LCGContourGeometry, "m_LCGContourGeometry");
            // 
            // m_LCIContourEdgesList
            // 
            m_LCIContourEdgesList.Control = m_TreeContourEdges;
            m_LCIContourEdgesList.Location = new Point(0, 36);
            m_LCIContourEdgesList.Name = "m_LCIContourEdgesList";
            m_LCIContourEdgesList.Size = new Size(349, 46);
            resources.ApplyResources(m_LCIContourEdgesList, "m_LCIContourEdgesList");
            m_LCIContourEdgesList.TextLocation = DevExpress.Utils.Locations.Top;
            m_LCIContourEdgesList.TextSize = new Size(29, 13);
            // 
            // m_LCIContourFacesList
            // 
            m_LCIContourFacesList.Control = m_TreeContourFaces;
            m_LCIContourFacesList.Location = new Point(349, 36);
            m_LCIContourFacesList.Name = "m_LCIContourFacesList";
            m_LCIContourFacesList.Size = new Size(351, 46);
            resources.ApplyResources(m_LCIContourFacesList, "m_LCIContourFacesList");
            m_LCIContourFacesList.TextLocation = DevExpress.Utils.Locations.Top;
            m_LCIContourFacesList.TextSize = new Size(29, 13);
            // 
            // m_LCISelectContourEdges
            // 
            m_LCISelectContourEdges.Control = m_ButtonSelectContourEdges;
            m_LCISelectContourEdges.Location = new Point(0, 0);
            m_LCISelectContourEdges.Name = "m_LCISelectContourEdges";
            m_LCISelectContourEdges.Size = new Size(349, 36);
            m_LCISelectContourEdges.TextVisible = false;
            m_LCISelectContourEdges.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCISelectContourFaces
            // 
            m_LCISelectContourFaces.Control = m_ButtonSelectContourFaces;
            m_LCISelectContourFaces.Location = new Point(349, 0);
            m_LCISelectContourFaces.Name = "m_LCISelectContourFaces";
            m_LCISelectContourFaces.Size = new Size(351, 36);
            m_LCISelectContourFaces.TextVisible = false;
            m_LCISelectContourFaces.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCGContourParameters
            // 
            m_LCGContourParameters.ExpandButtonVisible = true;
            m_LCGContourParameters.Expanded = false;
            m_LCGContourParameters.ExpandOnDoubleClick = true;
            m_LCGContourParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCITotalContourLength, m_LCIContourStartPos, m_LCIContourEndPos, m_LCIContourState });
            m_LCGContourParameters.Location = new Point(0, 570);
            m_LCGContourParameters.Name = "m_LCGContourParameters";
            m_LCGContourParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContourParameters.Size = new Size(342, 30);
            resources.ApplyResources(m_LCGContourParameters, "m_LCGContourParameters");
            m_LCGContourParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // m_LCITotalContourLength
            // 
            m_LCITotalContourLength.Control = m_DIContourLength;
            m_LCITotalContourLength.Location = new Point(0, 0);
            m_LCITotalContourLength.Name = "m_LCITotalContourLength";
            m_LCITotalContourLength.Size = new Size(312, 22);
            resources.ApplyResources(m_LCITotalContourLength, "m_LCITotalContourLength");
            m_LCITotalContourLength.TextSize = new Size(106, 13);
            // 
            // m_LCIContourStartPos
            // 
            m_LCIContourStartPos.Control = m_DIContourStartPos;
            m_LCIContourStartPos.Location = new Point(0, 22);
            m_LCIContourStartPos.Name = "m_LCIContourStartPos";
            m_LCIContourStartPos.Size = new Size(312, 22);
            resources.ApplyResources(m_LCIContourStartPos, "m_LCIContourStartPos");
            m_LCIContourStartPos.TextSize = new Size(106, 13);
            // 
            // m_LCIContourEndPos
            // 
            m_LCIContourEndPos.Control = m_DIContourEndPos;
            m_LCIContourEndPos.Location = new Point(0, 44);
            m_LCIContourEndPos.Name = "m_LCIContourEndPos";
            m_LCIContourEndPos.Size = new Size(312, 22);
            resources.ApplyResources(m_LCIContourEndPos, "m_LCIContourEndPos");
            m_LCIContourEndPos.TextSize = new Size(106, 13);
            // 
            // m_LCIContourState
            // 
            m_LCIContourState.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            m_LCIContourState.Control = m_LblContourState;
            m_LCIContourState.Location = new Point(0, 66);
            m_LCIContourState.MaxSize = new Size(0, 15);
            m_LCIContourState.MinSize = new Size(59, 15);
            m_LCIContourState.Name = "m_LCIContourState";
            m_LCIContourState.Size = new Size(312, 15);
            m_LCIContourState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(m_LCIContourState, "m_LCIContourState");
            m_LCIContourState.TextSize = new Size(106, 13);
            // 
            // m_LCGContourMicroJoints
            // 
            m_LCGContourMicroJoints.ExpandButtonVisible = true;
            m_LCGContourMicroJoints.Expanded = false;
            m_LCGContourMicroJoints.ExpandOnDoubleClick = true;
            m_LCGContourMicroJoints.Location = new Point(0, 600);
            m_LCGContourMicroJoints.Name = "m_LCGContourMicroJoints";
            m_LCGContourMicroJoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContourMicroJoints.Size = new Size(342, 30);
            resources.ApplyResources(m_LCGContourMicroJoints, "m_LCGContourMicroJoints");
            m_LCGContourMicroJoints.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // m_LCGPathOptions
            // 
            m_LCGPathOptions.ExpandButtonVisible = true;
            m_LCGPathOptions.Expanded = false;
            m_LCGPathOptions.ExpandOnDoubleClick = true;
            m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCICIPTolerance, m_LCICIPMinPoints, m_LCIApproximateCIPs, m_LCIEnableArcMoves, m_LCICIPMinArcLength, layoutControlItem1 });
            m_LCGPathOptions.Location = new Point(0, 540);
            m_LCGPathOptions.Name = "m_LCGPathOptions";
            m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPathOptions.Size = new Size(342, 30);
            resources.ApplyResources(m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCICIPTolerance
            // 
            m_LCICIPTolerance.Control = m_DICIPTolerance;
            m_LCICIPTolerance.Location = new Point(0, 66);
            m_LCICIPTolerance.Name = "m_LCICIPTolerance";
            m_LCICIPTolerance.Size = new Size(312, 22);
            resources.ApplyResources(m_LCICIPTolerance, "m_LCICIPTolerance");
            m_LCICIPTolerance.TextSize = new Size(106, 13);
            // 
            // m_LCICIPMinPoints
            // 
            m_LCICIPMinPoints.Control = m_IICIPMinPoints;
            m_LCICIPMinPoints.Location = new Point(0, 88);
            m_LCICIPMinPoints.Name = "m_LCICIPMinPoints";
            m_LCICIPMinPoints.Size = new Size(312, 22);
            resources.ApplyResources(m_LCICIPMinPoints, "m_LCICIPMinPoints");
            m_LCICIPMinPoints.TextSize = new Size(106, 13);
            // 
            // m_LCIApproximateCIPs
            // 
            m_LCIApproximateCIPs.Control = m_CBEnableCIPApproximation;
            m_LCIApproximateCIPs.Location = new Point(0, 44);
            m_LCIApproximateCIPs.Name = "m_LCIApproximateCIPs";
            m_LCIApproximateCIPs.Size = new Size(312, 22);
            resources.ApplyResources(m_LCIApproximateCIPs, "m_LCIApproximateCIPs");
            m_LCIApproximateCIPs.TextSize = new Size(106, 13);
            // 
            // m_LCIEnableArcMoves
            // 
            m_LCIEnableArcMoves.Control = m_CBEnableArcs;
            m_LCIEnableArcMoves.Location = new Point(0, 22);
            m_LCIEnableArcMoves.Name = "m_LCIEnableArcMoves";
            m_LCIEnableArcMoves.Size = new Size(312, 22);
            resources.ApplyResources(m_LCIEnableArcMoves, "m_LCIEnableArcMoves");
            m_LCIEnableArcMoves.TextSize = new Size(106, 13);
            // 
            // m_LCICIPMinArcLength
            // 
            m_LCICIPMinArcLength.Control = m_DICIPMinArcLength;
            m_LCICIPMinArcLength.Location = new Point(0, 110);
            m_LCICIPMinArcLength.Name = "m_LCICIPMinArcLength";
            m_LCICIPMinArcLength.Size = new Size(312, 22);
            resources.ApplyResources(m_LCICIPMinArcLength, "m_LCICIPMinArcLength");
            m_LCICIPMinArcLength.TextSize = new Size(106, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_DIContourTolerance;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(312, 22);
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.TextSize = new Size(106, 13);
            // 
            // m_LCGApproachRetract
            // 
            m_LCGApproachRetract.ExpandButtonVisible = true;
            m_LCGApproachRetract.Expanded = false;
            m_LCGApproachRetract.ExpandOnDoubleClick = true;
            m_LCGApproachRetract.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIApproachRetract });
            m_LCGApproachRetract.Location = new Point(0, 510);
            m_LCGApproachRetract.Name = "m_LCGApproachRetract";
            m_LCGApproachRetract.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGApproachRetract.Size = new Size(342, 30);
            resources.ApplyResources(m_LCGApproachRetract, "m_LCGApproachRetract");
            // 
            // m_LCIApproachRetract
            // 
            m_LCIApproachRetract.Control = m_UCApproachRetract;
            m_LCIApproachRetract.Location = new Point(0, 0);
            m_LCIApproachRetract.MaxSize = new Size(6669, 150);
            m_LCIApproachRetract.MinSize = new Size(16, 150);
            m_LCIApproachRetract.Name = "m_LCIApproachRetract";
            m_LCIApproachRetract.Size = new Size(324, 150);
            m_LCIApproachRetract.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            m_LCIApproachRetract.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            m_LCGOperationParameters.ExpandButtonVisible = true;
            m_LCGOperationParameters.Expanded = false;
            m_LCGOperationParameters.ExpandOnDoubleClick = true;
            m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIConnectionFeed, m_LCISafeRetractFeed, m_LCISafeRetractDistance });
            m_LCGOperationParameters.Location = new Point(0, 480);
            m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGOperationParameters.Size = new Size(342, 30);
            resources.ApplyResources(m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            m_LCIConnectionFeed.Control = m_DIConnectionFeed;
            m_LCIConnectionFeed.Location = new Point(0, 44);
            m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            m_LCIConnectionFeed.Size = new Size(324, 22);
            resources.ApplyResources(m_LCIConnectionFeed, "m_LCIConnectionFeed");
            m_LCIConnectionFeed.TextSize = new Size(106, 13);
            // 
            // m_LCISafeRetractFeed
            // 
            m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
            m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_LCISafeRetractFeed.Control = m_DISafeRetractFeed;
            m_LCISafeRetractFeed.Location = new Point(0, 22);
            m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
            m_LCISafeRetractFeed.Size = new Size(324, 22);
            resources.ApplyResources(m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            m_LCISafeRetractFeed.TextSize = new Size(106, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            m_LCISafeRetractDistance.Control = m_DISafeRetractDistance;
            m_LCISafeRetractDistance.Location = new Point(0, 0);
            m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            m_LCISafeRetractDistance.Size = new Size(324, 22);
            resources.ApplyResources(m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            m_LCISafeRetractDistance.TextSize = new Size(106, 13);
            // 
            // m_LCIOpName
            // 
            m_LCIOpName.Control = m_TBOpName;
            m_LCIOpName.Location = new Point(0, 0);
            m_LCIOpName.Name = "m_LCIOpName";
            m_LCIOpName.Size = new Size(342, 24);
            resources.ApplyResources(m_LCIOpName, "m_LCIOpName");
            m_LCIOpName.TextSize = new Size(106, 13);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.ExpandButtonVisible = true;
            layoutControlGroup1.ExpandOnDoubleClick = true;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISafeRetractDistance1, m_LCISafeRetractDistance2 });
            layoutControlGroup1.Location = new Point(0, 405);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(342, 75);
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            // 
            // m_LCISafeRetractDistance1
            // 
            m_LCISafeRetractDistance1.Control = m_DISafeRetractDistance1;
            resources.ApplyResources(m_LCISafeRetractDistance1, "m_LCISafeRetractDistance1");
            m_LCISafeRetractDistance1.Location = new Point(0, 24);
            m_LCISafeRetractDistance1.Name = "m_LCISafeRetractDistance1";
            m_LCISafeRetractDistance1.Size = new Size(336, 24);
            m_LCISafeRetractDistance1.TextSize = new Size(106, 13);
            // 
            // m_LCISafeRetractDistance2
            // 
            m_LCISafeRetractDistance2.Control = m_DISafeRetractDistance2;
            resources.ApplyResources(m_LCISafeRetractDistance2, "m_LCISafeRetractDistance2");
            m_LCISafeRetractDistance2.Location = new Point(0, 0);
            m_LCISafeRetractDistance2.Name = "m_LCISafeRetractDistance2";
            m_LCISafeRetractDistance2.Size = new Size(336, 24);
            m_LCISafeRetractDistance2.TextSize = new Size(106, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButtonFakeCalculateToolpath;
            layoutControlItem2.Location = new Point(0, 630);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(342, 26);
            layoutControlItem2.TextVisible = false;
            // 
            // m_TabTool
            // 
            m_TabTool.Controls.Add(m_LayoutControlTool);
            resources.ApplyResources(m_TabTool, "m_TabTool");
            m_TabTool.Name = "m_TabTool";
            // 
            // m_LayoutControlTool
            // 
            m_LayoutControlTool.Controls.Add(m_DILeadOutFeed);
            m_LayoutControlTool.Controls.Add(m_DILeadInFeed);
            m_LayoutControlTool.Controls.Add(m_DIContourFeed);
            m_LayoutControlTool.Controls.Add(m_ComboTechnologyType);
            m_LayoutControlTool.Controls.Add(m_ComboSpotType);
            m_LayoutControlTool.Controls.Add(m_DIPathWidth);
            resources.ApplyResources(m_LayoutControlTool, "m_LayoutControlTool");
            m_LayoutControlTool.Name = "m_LayoutControlTool";
            m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(897, 449, 650, 400);
            m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            m_LayoutControlTool.Root = m_LCToolRoot;
            // 
            // m_DILeadOutFeed
            // 
            m_DILeadOutFeed.AllowFormulaEdit = false;
            m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadOutFeed, "m_DILeadOutFeed");
            m_DILeadOutFeed.MaxValue = 9999999999D;
            m_DILeadOutFeed.MinValue = 1.0E-03D;
            m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            m_DILeadOutFeed.NeedSelectAll = false;
            m_DILeadOutFeed.Parameters = null;
            m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadOutFeed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DILeadOutFeed.Properties.Buttons")) });
            m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DILeadOutFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DILeadOutFeed.SpeedInput = true;
            m_DILeadOutFeed.StyleController = m_LayoutControlTool;
            m_DILeadOutFeed.UsedUnit = UnitTypes.Distance;
            m_DILeadOutFeed.Value = 150D;
            // 
            // m_DILeadInFeed
            // 
            m_DILeadInFeed.AllowFormulaEdit = false;
            m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadInFeed, "m_DILeadInFeed");
            m_DILeadInFeed.MaxValue = 9999999999D;
            m_DILeadInFeed.MinValue = 1.0E-03D;
            m_DILeadInFeed.Name = "m_DILeadInFeed";
            m_DILeadInFeed.NeedSelectAll = false;
            m_DILeadInFeed.Parameters = null;
            m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadInFeed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DILeadInFeed.Properties.Buttons")) });
            m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DILeadInFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DILeadInFeed.SpeedInput = true;
            m_DILeadInFeed.StyleController = m_LayoutControlTool;
            m_DILeadInFeed.UsedUnit = UnitTypes.Distance;
            m_DILeadInFeed.Value = 150D;
            // 
            // m_DIContourFeed
            // 
            m_DIContourFeed.AllowFormulaEdit = false;
            m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIContourFeed, "m_DIContourFeed");
            m_DIContourFeed.MaxValue = 9999999999D;
            m_DIContourFeed.MinValue = 1.0E-03D;
            m_DIContourFeed.Name = "m_DIContourFeed";
            m_DIContourFeed.NeedSelectAll = false;
            m_DIContourFeed.Parameters = null;
            m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourFeed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DIContourFeed.Properties.Buttons")) });
            m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DIContourFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DIContourFeed.SpeedInput = true;
            m_DIContourFeed.StyleController = m_LayoutControlTool;
            m_DIContourFeed.UsedUnit = UnitTypes.Distance;
            m_DIContourFeed.Value = 250D;
            // 
            // m_ComboTechnologyType
            // 
            resources.ApplyResources(m_ComboTechnologyType, "m_ComboTechnologyType");
            m_ComboTechnologyType.Name = "m_ComboTechnologyType";
            m_ComboTechnologyType.Properties.Appearance.Options.UseTextOptions = true;
            m_ComboTechnologyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_ComboTechnologyType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_ComboTechnologyType.Properties.Buttons")) });
            m_ComboTechnologyType.Properties.Items.AddRange(new object[] { resources.GetString("m_ComboTechnologyType.Properties.Items") });
            m_ComboTechnologyType.StyleController = m_LayoutControlTool;
            // 
            // m_ComboSpotType
            // 
            resources.ApplyResources(m_ComboSpotType, "m_ComboSpotType");
            m_ComboSpotType.Name = "m_ComboSpotType";
            m_ComboSpotType.Properties.Appearance.Options.UseTextOptions = true;
            m_ComboSpotType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_ComboSpotType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_ComboSpotType.Properties.Buttons")) });
            m_ComboSpotType.Properties.Items.AddRange(new object[] { resources.GetString("m_ComboSpotType.Properties.Items") });
            m_ComboSpotType.StyleController = m_LayoutControlTool;
            // 
            // m_DIPathWidth
            // 
            m_DIPathWidth.AllowFormulaEdit = false;
            m_DIPathWidth.CustomSuffix = "";
            resources.ApplyResources(m_DIPathWidth, "m_DIPathWidth");
            m_DIPathWidth.MaxValue = 9999999999999D;
            m_DIPathWidth.MinValue = 1.0E-03D;
            m_DIPathWidth.Name = "m_DIPathWidth";
            m_DIPathWidth.NeedSelectAll = false;
            m_DIPathWidth.Parameters = null;
            m_DIPathWidth.Properties.Appearance.Options.UseTextOptions = true;
            m_DIPathWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIPathWidth.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("m_DIPathWidth.Properties.Buttons")) });
            m_DIPathWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIPathWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPathWidth.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIPathWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPathWidth.Properties.MaxValue = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            m_DIPathWidth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DIPathWidth.SpeedInput = false;
            m_DIPathWidth.StyleController = m_LayoutControlTool;
            m_DIPathWidth.UsedUnit = UnitTypes.Distance;
            m_DIPathWidth.Value = 0.1D;
            // 
            // m_LCToolRoot
            // 
            m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCToolRoot.GroupBordersVisible = false;
            m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, m_LCGWeldingParameters, m_LCGTechnology });
            m_LCToolRoot.Name = "m_LCToolRoot";
            m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCToolRoot.Size = new Size(342, 656);
            m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 627);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(342, 29);
            // 
            // m_LCGWeldingParameters
            // 
            m_LCGWeldingParameters.ExpandButtonVisible = true;
            m_LCGWeldingParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIPathWidth, m_LCISpotType });
            m_LCGWeldingParameters.Location = new Point(0, 0);
            m_LCGWeldingParameters.Name = "m_LCGWeldingParameters";
            m_LCGWeldingParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGWeldingParameters.Size = new Size(342, 75);
            resources.ApplyResources(m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            m_LCIPathWidth.Control = m_DIPathWidth;
            m_LCIPathWidth.Location = new Point(0, 24);
            m_LCIPathWidth.Name = "m_LCIPathWidth";
            m_LCIPathWidth.Size = new Size(336, 24);
            resources.ApplyResources(m_LCIPathWidth, "m_LCIPathWidth");
            m_LCIPathWidth.TextSize = new Size(80, 13);
            // 
            // m_LCISpotType
            // 
            m_LCISpotType.Control = m_ComboSpotType;
            m_LCISpotType.Location = new Point(0, 0);
            m_LCISpotType.Name = "m_LCISpotType";
            m_LCISpotType.Size = new Size(336, 24);
            resources.ApplyResources(m_LCISpotType, "m_LCISpotType");
            m_LCISpotType.TextSize = new Size(80, 13);
            // 
            // m_LCGTechnology
            // 
            m_LCGTechnology.ExpandButtonVisible = true;
            m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCITechType, emptySpaceItem2, m_LCIContourFeed, m_LCILeadInFeed, m_LCILeadOutFeed });
            m_LCGTechnology.Location = new Point(0, 75);
            m_LCGTechnology.Name = "m_LCGTechnology";
            m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGTechnology.Size = new Size(342, 552);
            resources.ApplyResources(m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            m_LCITechType.Control = m_ComboTechnologyType;
            m_LCITechType.Location = new Point(0, 0);
            m_LCITechType.Name = "m_LCITechType";
            m_LCITechType.Size = new Size(336, 24);
            resources.ApplyResources(m_LCITechType, "m_LCITechType");
            m_LCITechType.TextSize = new Size(80, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new Point(0, 96);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(336, 429);
            // 
            // m_LCIContourFeed
            // 
            m_LCIContourFeed.Control = m_DIContourFeed;
            m_LCIContourFeed.Location = new Point(0, 24);
            m_LCIContourFeed.Name = "m_LCIContourFeed";
            m_LCIContourFeed.Size = new Size(336, 24);
            resources.ApplyResources(m_LCIContourFeed, "m_LCIContourFeed");
            m_LCIContourFeed.TextSize = new Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            m_LCILeadInFeed.Control = m_DILeadInFeed;
            m_LCILeadInFeed.Location = new Point(0, 48);
            m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            m_LCILeadInFeed.Size = new Size(336, 24);
            resources.ApplyResources(m_LCILeadInFeed, "m_LCILeadInFeed");
            m_LCILeadInFeed.TextSize = new Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            m_LCILeadOutFeed.Control = m_DILeadOutFeed;
            m_LCILeadOutFeed.Location = new Point(0, 72);
            m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            m_LCILeadOutFeed.Size = new Size(336, 24);
            resources.ApplyResources(m_LCILeadOutFeed, "m_LCILeadOutFeed");
            m_LCILeadOutFeed.TextSize = new Size(80, 13);
            // 
            // m_TabParameters
            // 
            resources.ApplyResources(m_TabParameters, "m_TabParameters");
            m_TabParameters.Name = "m_TabParameters";
            m_TabParameters.PageVisible = false;
            // 
            // m_PopupMenuContours
            // 
            m_PopupMenuContours.Manager = m_BarMgr;
            m_PopupMenuContours.Name = "m_PopupMenuContours";
            // 
            // m_PopupMenuEdges
            // 
            m_PopupMenuEdges.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(m_BSISetContourStart), new DevExpress.XtraBars.LinkPersistInfo(m_BSISetContourEnd) });
            m_PopupMenuEdges.Manager = m_BarMgr;
            m_PopupMenuEdges.Name = "m_PopupMenuEdges";
            // 
            // toolTipController
            // 
            toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new Point(0, 82);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(700, 25);
            // 
            // UserControlSideMultiAxisFillLMD
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(m_TabControl);
            Name = "UserControlSideMultiAxisFillLMD";
            Controls.SetChildIndex(m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_TabControl).EndInit();
            m_TabControl.ResumeLayout(false);
            m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LCGeometry).EndInit();
            m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_TBOpName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_BarMgr).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourTolerance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIConnectionFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DICIPMinArcLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DICIPTolerance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_IICIPMinPoints.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEnableCIPApproximation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEnableArcs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourEndPos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourStartPos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeContourFaces).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeContourEdges).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_TreeContours).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGeometryRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContours).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourList).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonAddContour).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIButtonRemoveContour).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIReverseContour).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContourGeometry).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourEdgesList).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourFacesList).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectContourEdges).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectContourFaces).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContourParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITotalContourLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourStartPos).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourEndPos).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourState).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContourMicroJoints).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPathOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICIPTolerance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICIPMinPoints).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApproximateCIPs).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIEnableArcMoves).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICIPMinArcLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGApproachRetract).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIApproachRetract).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGOperationParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIConnectionFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOpName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            m_TabTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControlTool).EndInit();
            m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DILeadOutFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DILeadInFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboTechnologyType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboSpotType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPathWidth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCToolRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGWeldingParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPathWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISpotType).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGTechnology).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITechType).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadInFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadOutFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuContours).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuEdges).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
