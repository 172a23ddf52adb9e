/*
 * Edits the multiaxis laser cut operation held by the side control's command. OnCommandSet hooks
 * the command's events, gives the command to the child contour controls, and then loads the
 * operation into the editors through UpdateUI. The tilt angles, contour offset and contour
 * matching tolerance are written back to the operation as soon as the user edits them. The
 * remaining fields are copied over together by UpdateOperation, which runs on OK and when defaults
 * are saved or reset. The OK button follows the command's contour count, and focus changes in the
 * contour lists redraw the viewport highlights.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.UI.Controls;
using g3;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control for creating/editing contour operations
    /// </summary>
    public partial class UserControlSideLaserCutMultiaxis : CommandSideControlBase
    {
        /// <summary>
        /// Side control for creating/editing contour operations
        /// </summary>
        public UserControlSideLaserCutMultiaxis()
        {
            // The designer turns ShowGlobalContourOverlap off, so setting it to true has to come
            // after InitializeComponent or the designer value would win.
            InitializeComponent();
            m_UCContourSelection.ShowGlobalContourOverlap = true;
        }

        /// <summary>
        /// Gets the LaserCutMultiaxisCommand
        /// </summary>
        public MachineSimulation.Commands.LaserCutMultiaxisCommand Command
        {
            // The as-cast gives null for any other command type. Every handler below dereferences
            // it without a check, so this control only works with a LaserCutMultiaxisCommand.
            get { return m_Command as MachineSimulation.Commands.LaserCutMultiaxisCommand; }
        }

        #region private methods
        double m_OldOverlap;
        private void m_BSIResetDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The saved defaults file is deleted first, and then the current editor values are
            // pushed into the operation. The editors themselves are not reloaded here.
            Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
            UpdateOperation();
        }

        private void m_BSISaveDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editors are synced first so the written file holds what is on screen, not the
            // operation's last stored values.
            UpdateOperation();
            Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_DIAdvancingAngle_Leave(object sender, EventArgs e)
        {
            // The angle is written on both Leave and ValueChanged whether or not the tilt group is
            // checked. UpdateOperation later overwrites it with 0 if the group is unchecked.
            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        private void m_DIAdvancingAngle_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
        {
        }

        private void m_DIContourOffset_Leave(object sender, EventArgs e)
        {
            // The offset is stored on Leave and on mouse clicks such as the spin buttons; no
            // ValueChanged handler is wired for this editor.
            Command.Operation.ContourOffset = m_DIContourOffset.Value;
        }

        private void m_DIContourOffset_MouseClick(object sender, MouseEventArgs e)
        {
            Command.Operation.ContourOffset = m_DIContourOffset.Value;
        }

        private void m_DISideAngle_Leave(object sender, EventArgs e)
        {
            Command.Operation.SideAngle = m_DISideAngle.Value;
        }

        private void m_DISideAngle_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.SideAngle = m_DISideAngle.Value;
        }

        private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // The tab strip's custom header button opens the save/reset defaults menu at the
            // cursor.
            popupMenuDefaults.ShowPopup(MousePosition);
        }

        private void UpdateOperation()
        {
            Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
            m_UCArcFitSettings.UpdateSettings();
            // Connection settings are replaced only when the operation already has some, so a null
            // value stays null.
            if (Command.Operation.ConnectionSettings != null)
            {
                Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
                m_UCConnectionSettings.UpdateSettings();
            }

            Command.Operation.Name = m_TBOpName.Text;
            Command.Operation.GenerateArcs = m_LCGArcOptions.Checked;
            Command.Operation.ContourTolerance = m_DIContourTolerance.Value;
            Command.Operation.FlipNormals = m_CBFlipNormals.Checked;
            Command.Operation.SafeRetractDistance = m_DISafeRetractDistance.Value;
            Command.Operation.SafeRetractFeed = m_DISafeRetractFeed.Value;
            Command.Operation.ConnectionFeed = m_DIConnectionFeed.Value;
            m_UCLeadInLeadOut.UpdateSettings();
            Command.Operation.LeadInOutSettings = m_UCLeadInLeadOut.Settings;
            Command.Operation.ContourMatchingTolerance = m_DIContourMatchingTolerance.Value;
            // An unchecked tilt group forces both angles to 0. For example, side 5° with the group
            // unchecked stores 0, and on reopening UpdateUI sees two zeros and leaves the group
            // unchecked.
            if (m_LCGAxisTiltOptions.Checked)
            {
                Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
                Command.Operation.SideAngle = m_DISideAngle.Value;
            }
            else
            {
                Command.Operation.AdvancingAngle = 0;
                Command.Operation.SideAngle = 0;
            } 
        }
        #endregion

        #region protected methods
        protected override void OnButtonOKClick()
        {
            // The editor values must reach the operation before Accept, because the contour feed,
            // lead-in feed and lead-out feed are the only editors not written back here.
            UpdateOperation();
            Command.Accept();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // These two contour handlers are never detached in this class, unlike the cancel and
            // finish handlers below.
            Command.ContoursAdded += Command_ContoursAdded;
            Command.ContoursRemoved += Command_ContoursRemoved;

            // The child controls receive the command before UpdateUI runs.
            m_UCContourDetails.Command = Command;
            m_UCContourSelection.Command = Command;

            Command.CommandCancel += Command_CommandCancel;
            Command.CommandFinish += Command_CommandFinish;

            UpdateUI();
            UpdateOKEnabled();
        }

        private void Command_CommandFinish(object sender, EventArgs e)
        {
            // Finish and cancel do the same cleanup, and each detaches both handlers so that
            // whichever event fires first ends the subscription.
            m_UCConnectionSettings.Cleanup();
            Command.CommandCancel -= Command_CommandCancel;
            Command.CommandFinish -= Command_CommandFinish;
        }

        private void Command_CommandCancel(object sender, EventArgs e)
        {
            m_UCConnectionSettings.Cleanup();
            Command.CommandCancel -= Command_CommandCancel;
            Command.CommandFinish -= Command_CommandFinish;
        }

        private void UpdateUI()
        {
            // With no operation, the editors keep their designer defaults and only the OK state is
            // refreshed.
            if (Command.Operation != null)
            {
                m_TBOpName.Text = Command.Operation.Name;
                m_CBFlipNormals.Checked = Command.Operation.FlipNormals;
                m_LCGArcOptions.Checked = Command.Operation.ArcFitSettings.ApproximateCIPs;
                m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
                m_UCArcFitSettings.UpdateUI();
                m_DISafeRetractDistance.Value = Command.Operation.SafeRetractDistance;
                m_DISafeRetractFeed.Value = Command.Operation.SafeRetractFeed;
                m_DIConnectionFeed.Value = Command.Operation.ConnectionFeed;
                m_DIContourFeed.Value = Command.Operation.ContourFeed;
                m_DILeadInFeed.Value = Command.Operation.LeadInFeed;
                m_DILeadOutFeed.Value = Command.Operation.LeadOutFeed;
                m_DIContourTolerance.Value = Command.Operation.ContourTolerance;
                m_DIContourOffset.Value = Command.Operation.ContourOffset;

                // Missing Project and Part values on both approach/retract settings are filled
                // from the operation before the settings go to the connection control. The
                // ACAMSettings cast is needed to reach Project.
                if (((ACAMSettings)Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings).Project == null)
                    ((ACAMSettings)Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings).Project = Command.Operation.Project;
                if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
                    Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part = Command.Operation.Part;

                if (((ACAMSettings)Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings).Project == null)
                    ((ACAMSettings)Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings).Project = Command.Operation.Project;
                if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
                    Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part = Command.Operation.Part;

                m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;
                m_UCConnectionSettings.Command = Command;
                m_UCConnectionSettings.UpdateUI();

                // The tilt group is checked when either angle is nonzero; for example, advancing 0
                // and side 3 checks it. This method never unchecks the group.
                if (Command.Operation.AdvancingAngle != 0 || Command.Operation.SideAngle != 0)
                {
                    m_LCGAxisTiltOptions.Checked = true;
                    m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngle;
                    m_DISideAngle.Value = Command.Operation.SideAngle;
                }

                m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngle;
                m_DISideAngle.Value = Command.Operation.SideAngle;

                m_UCLeadInLeadOut.Settings = Command.Operation.LeadInOutSettings;
                m_UCLeadInLeadOut.UpdateUI();
                m_DIContourMatchingTolerance.Value = Command.Operation.ContourMatchingTolerance;
            }

            UpdateOKEnabled();
        }

        private void Command_ContoursRemoved(object sender, EventArgs e)
        {
            UpdateOKEnabled();
        }

        private void Command_ContoursAdded(object sender, EventArgs e)
        {
            UpdateOKEnabled();
        }

        private void UpdateOKEnabled()
        {
            // OK is allowed only with at least one contour, and ContoursAdded and ContoursRemoved
            // re-run this check.
            ButtonOKEnabled = Command.Contours.Count > 0;
        }
        #endregion

        #region component events
        private void m_UCContourSelection_FocusedContourChanged(object sender, EventArgs e)
        {
            // The details view switches to the command's current contour. Highlights are then
            // cleared and redrawn from the contour selection plus the selected edges and faces,
            // and the start/end points are updated.
            m_UCContourDetails.Contour = Command.Contour;
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourSelection_FocusedContourReversed(object sender, EventArgs e)
        {
            // After a reversal the details view reloads its data and the start/end points are
            // recomputed.
            m_UCContourDetails.RefreshContourData();
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourDetails_FocusedFaceChanged(object sender, EventArgs e)
        {
            // The highlight is rebuilt from the current selections, then Regen and Invalidate
            // force the viewport to redraw.
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            Command.Viewport.Entities.Regen();
            Command.Viewport.Invalidate();
        }

        private void m_UCContourDetails_FocusedEdgeChanged(object sender, EventArgs e)
        {
            // This is the same highlight and redraw sequence as for face focus, triggered by edge
            // focus.
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
            Command.Viewport.Entities.Regen();
            Command.Viewport.Invalidate();
        }

        private void m_DIContourMatchingTolerance_ValueChanged(object sender, EventArgs e)
        {
            // The tolerance is stored on every change and again on Leave, so the operation matches
            // the editor even before OK.
            Command.Operation.ContourMatchingTolerance = m_DIContourMatchingTolerance.Value;
        }

        private void m_DIContourMatchingTolerance_Leave(object sender, EventArgs e)
        {
            Command.Operation.ContourMatchingTolerance = m_DIContourMatchingTolerance.Value;
        }

        private void m_DIGlobalOverlap_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void m_DIGlobalOverlap_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void m_LCGArcOptions_CheckedChanged(object sender, bool e)
        {
            // The arc control's Settings is null until UpdateUI assigns one (the designer sets it
            // to null), so earlier toggles are ignored.
            if (m_UCArcFitSettings.Settings == null)
                return;
            // The group's check state is mirrored into ApproximateCIPs, the same flag UpdateUI
            // reads to set the check.
            m_UCArcFitSettings.Settings.ApproximateCIPs = e;
            m_UCArcFitSettings.UpdateUI();
        }
        #endregion
    }
}
