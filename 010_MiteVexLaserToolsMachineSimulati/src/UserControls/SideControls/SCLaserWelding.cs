/*
 * Binds a LaserWeldOperationCommand to the tabbed editors built in InitializeComponent. Data moves
 * in two directions. OnCommandSet hands the command to the child editors and calls UpdateUI, which
 * copies operation values into the controls. UpdateOperation copies control state back into the
 * operation, and it runs before Accept on OK and before the defaults file is written. Contour
 * selection, face and edge focus events rebuild the viewport highlight from the current selection.
 */
using MiteVex.LaserTools.Core.Help;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using devDept.Eyeshot.Control;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.AppCore.Security;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// SideControl für die Laser-Schweiß-Operation.
    /// Enthält Tabs für Geometrie, Technologie und Verfahrparameter.
    /// </summary>
    public partial class SCLaserWelding : CommandSideControlBase
    {
        public SCLaserWelding()
        {
            // The tooltip and access-rights calls below receive this, so they have to come after
            // InitializeComponent creates the child controls.
            InitializeComponent();

            HelpManager.SetSuperTooltips(this);

            TryApplyAccessRights();
        }

        private void TryApplyAccessRights()
        {
            // Any exception type is caught and ignored. If Apply throws partway, it keeps whatever
            // rights it had already set.
            try
            {
                UIAccessManager.Instance.Apply(this);
            }
            catch (Exception)
            {
                // DX-Layout o.ä. nicht immer rekursiv erreichbar – Dialog ohne Blockade nutzbar
            }
        }

        public new LaserWeldOperationCommand Command
        {
            // The as cast returns null until a LaserWeldOperationCommand is set, and the handlers
            // below use Command without a check. They therefore assume OnCommandSet has already
            // run.
            get { return m_Command as LaserWeldOperationCommand; }
        }

        private void m_BSIResetDefaults_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the defaults file and then pushes the current editor values into the
            // operation. The controls are not reloaded from any defaults here.
            Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
            UpdateOperation();
        }

        private void m_BSISaveDefaults_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs first so the written file holds what the editors show now. Writing first would
            // save the operation's older values.
            UpdateOperation();
            Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_CBEnableArcs_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
        {
        }

        private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // The tab header has one custom button, and it opens the save/reset/access menu at the
            // cursor.
            popupMenuDefaults.ShowPopup(Control.MousePosition);
        }

        private void UpdateOKEnabled()
        {
            // OK is enabled only with at least one contour. The ContoursAdded and ContoursRemoved
            // handlers re-run this check.
            base.ButtonOKEnabled = Command.Contours.Count > 0;
        }

        private void UpdateOperation()
        {

            // Geometry
           
            ((ContourOperation)Command.Operation).ArcFitSettings = m_UCArcFitSettings.Settings;

            

            // The operation receives the editor's settings object first, and then the editor's
            // UpdateSettings is called. The same pattern is used for ramping settings below.
            m_UCArcFitSettings.UpdateSettings();
         
            
            // The checkbox on the arc group decides whether arcs are generated.
            Command.Operation.GenerateArcs = m_LCGArcOptions.Checked;

            // Technology - Connection-Settings
            if (((ContourOperation)Command.Operation).ConnectionSettings != null)
            {
                ((ContourOperation)Command.Operation).ConnectionSettings = m_UCConnectionSettings.Settings;
                // This line is reached only when the operation already had connection settings. If
                // they are null, the editor's settings are not taken over.
                m_UCConnectionSettings.UpdateSettings();
            }

            ((ContourOperation)Command.Operation).RampingSettings = m_UCContourDetails.RampingSettings;
            

            m_UCContourDetails.UpdateSettings();
            // Path Options
            Command.Operation.Name = m_TBOpName.Text;

            // An unchecked tilt group forces both angles to 0, whatever the spin edits hold.
            // UpdateUI then leaves the group unchecked the next time.
            if (!m_LCGAxisTiltOptions.Checked)
            {
                Command.Operation.AdvancingAngle = .0;
                Command.Operation.SideAngle = .0;
            }


            // Limits are copied only when the group is checked and the limits are active. In every
            // other case the same object is cleared and assigned, so the operation always ends up
            // holding the editor's AngleLimits instance. That instance must be non-null here.
            if (m_LCGAxisLimits.Checked && m_UCAngleLimits.AngleLimits.Active)
            {
                Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
            }
            else
            {
                // Clearing sets all four angle bounds to 0, both axes to NONE and the reference
                // joint to null.
                m_UCAngleLimits.AngleLimits.AngleMax1 = 0;
                m_UCAngleLimits.AngleLimits.AngleMax2 = 0;
                m_UCAngleLimits.AngleLimits.AngleMin1 = 0;
                m_UCAngleLimits.AngleLimits.AngleMin2 = 0;
                m_UCAngleLimits.AngleLimits.Axis1 = Axes.NONE;
                m_UCAngleLimits.AngleLimits.Axis2 = Axes.NONE;
                m_UCAngleLimits.AngleLimits.ReferenceJointName = null;
                Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
            }
            

        }

        protected override void OnButtonOKClick()
        {
            // The operation must hold the editor state before Accept consumes it.
            UpdateOperation();

            Command.Accept();

        }

        protected override void OnCommandSet()
        {
            // Order: the base setup runs first, then the contour events are subscribed and every
            // editor receives the command. After that, UpdateUI fills the controls and the OK
            // state is computed.
            base.OnCommandSet();
            Command.ContoursAdded += new EventHandler(Command_ContoursAdded);
            Command.ContoursRemoved += new EventHandler(Command_ContoursRemoved);

            m_UCContourSelection.Command = Command;
            m_UCContourDetails.Command = Command;
            
            
            

            m_DIMaxFaceDistance.Command = Command;
            
            m_DIConnectionFeed.Command = Command;
            m_DISafeRetractFeed.Command = Command;
            m_DISafeRetractDistance.Command = Command;

            m_DIContourTolerance.Command = Command;
            m_DISideAngle.Command = Command;
            m_DIAdvancingAngle.Command = Command;

           m_DIContourFeed.Command = Command;
            m_DILeadInFeed.Command = Command;
            m_DILeadOutFeed.Command = Command;

            m_UCArcFitSettings.Command = Command;
            m_UCConnectionSettings.Command = Command;
          

            // Runs after the editors have their Command, so the UpdateUI calls on them see it.
            UpdateUI();

            UpdateOKEnabled();
        }

        private void UpdateUI()
        {
            // With a null operation, no control is touched. Otherwise the operation is cast to
            // ContourOperation and ACAMFeature, and its ConnectionSettings must be non-null.
            if (Command.Operation != null)
            {
                m_TBOpName.Text = Command.Operation.Name;


                // Geometry


                m_LCGArcOptions.Checked = Command.Operation.GenerateArcs;
                m_UCArcFitSettings.Settings = ((ContourOperation)Command.Operation).ArcFitSettings;
                m_UCArcFitSettings.UpdateUI();

                m_UCContourDetails.RampingSettings = ((ContourOperation)Command.Operation).RampingSettings;
                m_UCContourDetails.UpdateUI();




                // Technology - Connection-Settings
                if (((ContourOperation)Command.Operation).ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
                {
                    ((ContourOperation)Command.Operation).ConnectionSettings.PathConnectionApproachRetractSettings.Project =
                        ((ACAMFeature)Command.Operation).Project;
                }

                // Missing Project and Part on the path and region approach/retract settings are
                // filled from the operation. Existing non-null values are kept.
                if (((ContourOperation)Command.Operation).ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
                {
                    ((ContourOperation)Command.Operation).ConnectionSettings.PathConnectionApproachRetractSettings.Part =
                        ((ContourOperation)Command.Operation).Part;
                }
      

                if (((ContourOperation)Command.Operation).ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
                {
                    ((ContourOperation)Command.Operation).ConnectionSettings.RegionConnectionApproachRetractSettings.Project =
                        ((ACAMFeature)Command.Operation).Project;
                }

                if (((ContourOperation)Command.Operation).ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
                {
                    ((ContourOperation)Command.Operation).ConnectionSettings.RegionConnectionApproachRetractSettings.Part =
                        ((ContourOperation)Command.Operation).Part;
                }

                m_UCConnectionSettings.Settings = ((ContourOperation)Command.Operation).ConnectionSettings;
                m_UCConnectionSettings.Command = Command;
                m_UCConnectionSettings.UpdateUI();




                // Path Options
                m_UCAngleLimits.Project = ((ACAMFeature)Command.Operation).Project;
                m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;

                // These checks only ever set the groups to true, never to false. An inactive limit
                // therefore leaves the group in its designer default (unchecked) or its previous
                // state.
                if (Command.Operation.AngleLimits.Active)
                {
                    m_LCGAxisLimits.Checked = true;
                }

                // For example, AdvancingAngle 5 with SideAngle 0 checks the tilt group.
                if (Command.Operation.AdvancingAngle != 0 || Command.Operation.SideAngle != 0)
                {
                    m_LCGAxisTiltOptions.Checked = true;
                }
            }

        }

        private void Command_ContoursRemoved(object sender, EventArgs e)
        {
            UpdateOKEnabled();
        }

        private void Command_ContoursAdded(object sender, EventArgs e)
        {
            UpdateOKEnabled();
        }

        private void m_UCContourSelection_FocusedContourChanged(object sender, EventArgs e)
        {
            // The details pane shows the newly focused contour, and the highlight is cleared and
            // rebuilt from contours, edges and faces. The start/end points are then refreshed.
            m_UCContourDetails.Contour = Command.Contour;
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(),
                m_UCContourDetails.GetSelectedFaces());
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourSelection_FocusedContourReversed(object sender, EventArgs e)
        {
            // Reversing flips the contour direction, so the details data and the start/end points
            // are recomputed.
            m_UCContourDetails.RefreshContourData();
            Command.UpdateContourStartEndPoints(true);
        }
        private void m_UCContourDetails_FocusedFaceChanged(object sender, EventArgs e)
        {
            // Same highlight rebuild as a contour change, followed by a regen and invalidate to
            // redraw. The viewport must be a Workspace, or the cast throws.
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(),
                m_UCContourDetails.GetSelectedFaces());

            ((Workspace)Command.Viewport).Entities.Regen();
            ((Workspace)Command.Viewport).Invalidate();
        }

        private void m_UCContourDetails_FocusedEdgeChanged(object sender, EventArgs e)
        {
            Command.ClearHighlight();
            Command.HighlightContours(m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(),
                m_UCContourDetails.GetSelectedFaces());

            ((Workspace)Command.Viewport).Entities.Regen();
            ((Workspace)Command.Viewport).Invalidate();
        }

     


        private void m_LCGArcOptions_CheckedChanged(object sender, bool e)
        {
            // This only enables the arc settings editor. Unchecking the group leaves its Enabled
            // state unchanged.
            if (m_LCGArcOptions.Checked)
            {
                m_UCArcFitSettings.Enabled = true;
            }
        }

        private void m_LCGAxisTiltOptions_CheckedChanged(object sender, bool e)
        {
            
        }

        private void m_BSIAccessManagement_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Non-administrators get a message and return early. Only the Administrator role
            // reaches the access editor.
            if (UIAccessManager.Instance.CurrentRole != UserRole.Administrator)
            {
                XtraMessageBox.Show(
                    this,
                    "Nur Administratoren dürfen die Zugriffsverwaltung öffnen.",
                    "Zugriff",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            frmAccessEditorForm.ShowForControl(this);
        }
    }
}
