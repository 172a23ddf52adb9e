/*
 * Side panel for editing a 2D offset-slot laser weld operation held by the command. OnCommandSet
 * copies the operation's values into the editors. OnButtonOKClick copies most of them back and
 * then accepts the command. The slot fields instead write to the operation as soon as they are
 * edited. Contour-selection and contour-details events redraw the highlighted geometry in the
 * viewport. Every handler dereferences Command.Operation without a check, so a command with an
 * operation must be set before the panel is used.
 */
namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    using MiteVex.LaserTools.Core.Commands;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.MachineSimulation.Commands;

    using System;
    using System.Windows.Forms;
    
    public partial class UserControlSideLaserWeldOffsetSlots2D: Core.UI.CommandSideControlBase
    {
        #region Constructors

        public UserControlSideLaserWeldOffsetSlots2D()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Uses an "as" cast, so this is null when m_Command is unset or is another command type.
        /// </summary>
        public LaserWeldOffsetSlots2DCommand Command => m_Command as LaserWeldOffsetSlots2DCommand;

        #endregion

        #region ButtonClick

        /// <summary>
        /// The name, arc and CIP settings, feeds, safe retract distance and the contour tolerance are
        /// written here; approach/retract edits go straight into the operation's settings. Slot
        /// diameter, maximum slot length and contour distance are written to the operation directly
        /// by their Leave and MouseClick handlers.
        /// </summary>
        protected override void OnButtonOKClick()
        {
            Command.Operation.Name            = m_TBOpName.Text;
            Command.Operation.GenerateArcs    = m_CBEnableArcs.Checked;
            // Stored as true only when both boxes are checked. For example, approximation checked
            // with arcs unchecked saves false, which matches the editors being disabled in that
            // state.
            Command.Operation.ApproximateCIPs = m_CBEnableCIPApproximation.Checked && m_CBEnableArcs.Checked;
            // The CIP values are written even while their editors are disabled, so the last
            // entered values are kept.
            Command.Operation.CIPMinPoints    = m_IICIPMinPoints.Value;
            Command.Operation.CIPTolerance    = m_DICIPTolerance.Value;
            Command.Operation.CIPMinArcLength = m_DICIPMinArcLength.Value;
            Command.Operation.ContourTolerance = m_DIContourTolerance.Value;
            Command.Operation.SafeRetractDistance = m_DISafeRetractDistance.Value;
            Command.Operation.SafeRetractFeed = m_DISafeRetractFeed.Value;
            Command.Operation.ConnectionFeed  = m_DIConnectionFeed.Value;
            Command.Operation.ContourFeed     = m_DIContourFeed.Value;
            Command.Operation.LeadInFeed      = m_DILeadInFeed.Value;
            Command.Operation.LeadOutFeed     = m_DILeadOutFeed.Value;
            // Accept runs only after every field above has been written to the operation.
            Command.Accept();
        }

        #endregion

        #region Command

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Both contour controls receive the command before the Operation check, so they are
            // wired even when there is no operation.
            m_UCContourSelection.Command = Command;
            m_UCContourDetails.Command = Command;
            // With no operation, the editors keep their designer defaults, for example slot
            // diameter 10 mm and maximum slot length 100 mm.
            if(Command.Operation != null)
            {
                m_TBOpName.Text                           = Command.Operation.Name;
                // Setting Checked raises the CheckedChanged handlers below when the value actually
                // changes, and those handlers refresh which CIP editors are enabled.
                m_CBEnableArcs.Checked                    = Command.Operation.GenerateArcs;
                m_CBEnableCIPApproximation.Checked        = Command.Operation.ApproximateCIPs;
                m_IICIPMinPoints.Value                    = Command.Operation.CIPMinPoints;
                m_DICIPTolerance.Value                    = Command.Operation.CIPTolerance;
                m_DICIPMinArcLength.Value                 = Command.Operation.CIPMinArcLength;
                m_DISafeRetractDistance.Value             = Command.Operation.SafeRetractDistance;
                m_DISafeRetractFeed.Value                 = Command.Operation.SafeRetractFeed;
                m_DIConnectionFeed.Value                  = Command.Operation.ConnectionFeed;
                m_DIContourFeed.Value                     = Command.Operation.ContourFeed;
                m_DILeadInFeed.Value                      = Command.Operation.LeadInFeed;
                m_DILeadOutFeed.Value                     = Command.Operation.LeadOutFeed;
                m_DIContourTolerance.Value                = Command.Operation.ContourTolerance;
                m_UCApproachRetract.Settings              = Command.Operation.ApproachRetractSettings;
                // These three slot values are loaded here but are not written by OnButtonOKClick.
                m_DISlotDiameter.Value                    = Command.Operation.SlotDiameter;
                m_DIMaxSlotLength.Value                   = Command.Operation.MaxSlotLength;
                m_DIContourDistance.Value                 = Command.Operation.ContourDistance;

            }
        }

        #endregion

        #region Control events

        private void m_CBEnableArcs_CheckedChanged(object sender, EventArgs e)
        {
            // Approximation needs arcs. Tolerance, minimum points and minimum arc length need both
            // arcs and approximation.
            m_CBEnableCIPApproximation.Enabled   = m_CBEnableArcs.Checked;
            m_DICIPTolerance.Enabled    = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_IICIPMinPoints.Enabled    = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_DICIPMinArcLength.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
        }

        private void m_CBEnableCIPApproximation_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rule again, because toggling approximation alone changes the
            // result.
            m_DICIPTolerance.Enabled    = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_IICIPMinPoints.Enabled    = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_DICIPMinArcLength.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
        }

        #endregion

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
        {

        }

        private void m_DIMaxSlotLength_Leave(object sender, EventArgs e)
        {
            // Leave and MouseClick both write the value immediately, so this edit takes effect
            // without OK. The editor range is 20 to 500 mm.
            double Value  = m_DIMaxSlotLength.Value;

            Command.Operation.MaxSlotLength = Value;
        }

        private void m_DIMaxSlotLength_MouseClick(object sender, MouseEventArgs e)
        {
            double Value = m_DIMaxSlotLength.Value;

            Command.Operation.MaxSlotLength = Value;
        }

        private void m_DISlotDiameter_Leave(object sender, EventArgs e)
        {
            // The editor limits the diameter to 1 to 100 mm before it is written.
            double Value = m_DISlotDiameter.Value;

            Command.Operation.SlotDiameter = Value;
        }

        private void m_DISlotDiameter_MouseClick(object sender, MouseEventArgs e)
        {
            double Value = m_DISlotDiameter.Value;

            Command.Operation.SlotDiameter = Value;
        }

        private void m_UCContourSelection_FocusedContourChanged(object sender, EventArgs e)
        {
            // The details view is pointed at the command's current contour first, so the edge and
            // face selections read below belong to it.
            m_UCContourDetails.Contour = Command.Contour;
            // The old highlight is cleared before redrawing so that no previously selected contour
            // stays marked.
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourDetails_FocusedFaceChanged(object sender, EventArgs e)
        {
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            // Regen followed by Invalidate makes the new highlight visible, since
            // HighlightContours alone is not followed by a repaint here.
            Command.Viewport.Entities.Regen();
            Command.Viewport.Invalidate();
        }

        private void m_UCContourDetails_FocusedEdgeChanged(object sender, EventArgs e)
        {
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            Command.Viewport.Entities.Regen();
            Command.Viewport.Invalidate();
        }

        private void m_UCContourSelection_FocusedContourReversed(object sender, EventArgs e)
        {
            // After a reversal, the details view is refreshed and the start and end points are
            // recomputed for the new direction.
            m_UCContourDetails.RefreshContourData();
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_DIContourDistance_Leave(object sender, EventArgs e)
        {
            // Negative values are allowed; the editor range runs from -10000 to 10000 mm.
            double Value = m_DIContourDistance.Value;

            Command.Operation.ContourDistance = Value;
        }

        private void m_DIContourDistance_MouseClick(object sender, MouseEventArgs e)
        {
            double Value = m_DIContourDistance.Value;

            Command.Operation.ContourDistance = Value;
        }
    }
}
