/*
 * Edits the parameters of the operation held by a SymmetricSpiralCommand in a four-tab side panel.
 * OnCommandSet wires the face selection and the command's finish and cancel events, then UpdateUI
 * copies the operation's values into the editors. Several editors also push single values straight
 * into the operation as they change. UpdateOperation copies the whole form back on OK and before
 * defaults are saved. OK is refused until the operation has a reference axis. Finish or cancel
 * clears the viewport's temporary entities, cleans up the axis and connection controls and
 * detaches both event handlers.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Attributes;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;

#endregion

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control for the symmetric spiral command; every method that reads Command.Operation
    /// needs a command to have been set first.
    /// </summary>
    public class SCSymmetricSpiral : CommandSideControlBase
    {
        /// <summary>
        /// Owns the image collection, bar manager, tooltip controller and popup menu created with
        /// it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the Geometry, Parameters, Links and Technology pages; its custom header button
        /// opens popupMenuDefaults.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl m_TabControl;
        private DevExpress.XtraTab.XtraTabPage m_TabTechnology;
        private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
        private DevExpress.XtraTab.XtraTabPage m_TabParameters;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControlTool;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCToolRoot;
        /// <summary>
        /// Starts at 0.1 mm and accepts 0.001 up; no method in this class reads it.
        /// </summary>
        private DoubleInputSpinEdit m_DIPathWidth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Technology-tab group holding the spot type and path width rows.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWeldingParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathWidth;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTechnology;
        /// <summary>
        /// Its items come from resources.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboSpotType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpotType;
        private DoubleInputSpinEdit m_DILeadOutFeed;
        private DoubleInputSpinEdit m_DILeadInFeed;
        /// <summary>
        /// Starts at 250; together with the lead-in and lead-out feeds (both 150, minimum 0.001) it
        /// is copied into the operation by UpdateOperation.
        /// </summary>
        private DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboTechnologyType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITechType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;
        private DevExpress.XtraLayout.LayoutControl m_LCGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
        /// <summary>
        /// Supplies the save and reset items (ids 13 and 14) and serves as the menu manager of
        /// several editors.
        /// </summary>
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private DoubleInputSpinEdit m_DISafeRetractFeed;
        private DoubleInputSpinEdit m_DISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractFeed;
        private DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperationParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        /// <summary>
        /// Limited to 0.0001 to 10 and starts at 0.01.
        /// </summary>
        private DoubleInputSpinEdit m_DIContourTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourTolerance;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// Edits the axis angle limits; UpdateUI hands it the project before the limits object.
        /// </summary>
        private UserControlNormalAngleLimits m_UCAngleLimits;
        /// <summary>
        /// Checkable group whose Checked state decides whether UpdateOperation keeps or clears the
        /// angle limits.
        /// </summary>
        private LayoutControlGroupCheckable m_LCGAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAxisLimits;
        private DevExpress.XtraLayout.LayoutControl m_LCOperationParameters;
        private DevExpress.XtraLayout.LayoutControlGroup Root;


        private DevExpress.XtraTab.XtraTabPage m_TabLinks;
        private DevExpress.XtraLayout.LayoutControl m_LCLinks;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLinks;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;


        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DoubleInputSpinEdit m_DISideAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngle;
        private DoubleInputSpinEdit m_DIAdvancingAngle;
        /// <summary>
        /// Checkable group; when unchecked, UpdateOperation writes zero to all four tilt angles.
        /// </summary>
        private LayoutControlGroupCheckable m_LCGAxisTiltOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngle;
        /// <summary>
        /// Face picker for the face set named "SpiralBody"; it receives the command in
        /// OnCommandSet.
        /// </summary>
        private UserControlFaceSetSelection m_UCFaceSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFaces;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGFaces;
        /// <summary>
        /// Starts at 1 mm; its change handler writes straight to Operation.SpiralPitch.
        /// </summary>
        private DoubleInputSpinEdit m_DISpiralPitch;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpiralPitch;
        private DoubleInputSpinEdit m_DIShellOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIShellOffset;
        private DevExpress.XtraBars.BarButtonItem m_BSISaveDefaults;
        private DevExpress.XtraBars.BarButtonItem m_BSIResetDefaults;
        /// <summary>
        /// Shown at the mouse position from the tab header button; lists save defaults and reset
        /// defaults.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
        private DevExpress.XtraEditors.CheckEdit m_CESInvertPath;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIReverseToolpath;
        /// <summary>
        /// When checked, separate end angles are used and their rows are shown; otherwise end
        /// angles copy the start angles.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit m_CheckInterpolateAxisTilt;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICheckInterpolateAxisTilt;
        private DoubleInputSpinEdit m_DIAdvancingAngleEnd;
        private DoubleInputSpinEdit m_DISideAngleEnd;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngleEnd;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngleEnd;
        private UCArcFitSettings m_UCArcFitSettings;
        /// <summary>
        /// Checkable group mirrored to ArcFitSettings.ApproximateCIPs in both directions.
        /// </summary>
        private LayoutControlGroupCheckable m_LCGArcOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIArcFitSettings;
        /// <summary>
        /// Picks the reference axis that OnButtonOKClick requires; it is cleaned up on OK, finish
        /// and cancel.
        /// </summary>
        private MiteVex.LaserTools.CAM.UserControls.UCSelectOperationAxis m_UCSelectCentralAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIReferenceAxis;
        /// <summary>
        /// Edits connection settings; UpdateUI gives it the settings object and the command before
        /// calling its UpdateUI.
        /// </summary>
        private MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;







        /// <summary>
        ///     C'stor
        /// </summary>
        public SCSymmetricSpiral()
        {
            this.InitializeComponent();        
        }

		#region Properties

		/// <summary>
		///     Gets the command
		/// </summary>
		public SymmetricSpiralCommand Command
		{
			get
			{
				// Casts the base command; it yields null when a command of another type is set.
				return this.m_Command as SymmetricSpiralCommand;
			}
		}

		#endregion
        #region Event Handlers

        /// <summary>
        ///     Resets the toolpath defaults.
        /// </summary>
        private void m_BSIResetDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the stored defaults file is removed; the editors are not reloaded, so the
            // operation keeps the values currently shown.
            Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
            // Copies the editors back into the operation after the file is deleted.
            this.UpdateOperation();
        }


        /// <summary>
        ///     Saves the current toolpath parameters as user defaults.
        /// </summary>
        private void m_BSISaveDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies the editors into the operation first so the written file holds what the form
            // shows.
            this.UpdateOperation();
            Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }


        /// <summary>
        /// Both leaving the editor and changing its value write the start angle; the end angle is
        /// set only in UpdateOperation.
        /// </summary>
        private void m_DIAdvancingAngle_Leave(object sender, EventArgs e)
        {
            Command.Operation.AdvancingAngleStart = this.m_DIAdvancingAngle.Value;
        }

        private void m_DIAdvancingAngle_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.AdvancingAngleStart = this.m_DIAdvancingAngle.Value; ;
        }

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
        {
         
        }




        private void m_DIShellOffset_EditValueChanged(object sender, EventArgs e)
        {
            // Written immediately on each edit, and again by UpdateOperation.
            Command.Operation.ShellOffset = this.m_DIShellOffset.Value;
        }

        private void m_DISideAngle_Leave(object sender, EventArgs e)
        {
            // Only the start side angle is written here; the end side angle waits for
            // UpdateOperation.
            Command.Operation.SideAngleStart = this.m_DISideAngle.Value;
        }

        private void m_DISideAngle_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.SideAngleStart = this.m_DISideAngle.Value;
        }



        private void m_DISpiralPitch_EditValueChanged(object sender, EventArgs e)
        {
            // Written immediately on each edit, and again by UpdateOperation.
            Command.Operation.SpiralPitch = this.m_DISpiralPitch.Value;
        }

        /// <summary>
        ///     Shows the defaults popup menu.
        /// </summary>
        private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so the menu opens under the cursor
            // wherever the header sits.
            this.popupMenuDefaults.ShowPopup(Control.MousePosition);
        }

        #endregion
        #region Methods
        /// <summary>
        ///     Updates the Operation from the UI controls.
        /// </summary>
        private void UpdateOperation()
        {
            // With no operation nothing is copied.
            if (Command.Operation == null)
                return;

            Command.Operation.Name = this.m_TBOpName.Text;

            // The arc-fit control commits its editors before its Settings are read, so the
            // operation gets the edited values.
            m_UCArcFitSettings.UpdateSettings();
            Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;

            Command.Operation.InvertToolpath = this.m_CESInvertPath.Checked;

            // Connection settings are copied only when the operation already has some; a null
            // there stays null through this path.
            if (Command.Operation.ConnectionSettings != null)
            {
                Command.Operation.ConnectionSettings = this.m_UCConnectionSettings.Settings;
                this.m_UCConnectionSettings.UpdateSettings();
            }

            Command.Operation.SafeRetractDistance = this.m_DISafeRetractDistance.Value;
            Command.Operation.SafeRetractFeed = this.m_DISafeRetractFeed.Value;
            Command.Operation.ConnectionFeed = this.m_DIConnectionFeed.Value;

            // Limits are kept only when the group is checked and at least one axis is chosen; for
            // example checked with Axis1 and Axis2 both NONE falls through to the clearing branch.
            if (this.m_LCGAxisLimits.Checked &&
                (this.m_UCAngleLimits.AngleLimits.Axis1 != Axes.NONE || this.m_UCAngleLimits.AngleLimits.Axis2 != Axes.NONE))
            {
                Command.Operation.AngleLimits = this.m_UCAngleLimits.AngleLimits;
            }
            else
            {
                // The control's own limits object is reset in place and then assigned, so the
                // control and the operation hold the same cleared values.
                this.m_UCAngleLimits.AngleLimits.AngleMax1 = 0;
                this.m_UCAngleLimits.AngleLimits.AngleMax2 = 0;
                this.m_UCAngleLimits.AngleLimits.AngleMin1 = 0;
                this.m_UCAngleLimits.AngleLimits.AngleMin2 = 0;
                this.m_UCAngleLimits.AngleLimits.Axis1 = Axes.NONE;
                this.m_UCAngleLimits.AngleLimits.Axis2 = Axes.NONE;
                Command.Operation.AngleLimits = this.m_UCAngleLimits.AngleLimits;
            }

            // Tilt angles follow three cases: group off gives all zero, interpolation off copies
            // the start angles into the end angles, interpolation on takes four separate values.
            if (this.m_LCGAxisTiltOptions.Checked)
            {
                if (m_CheckInterpolateAxisTilt.Checked)
                {
                    Command.Operation.AdvancingAngleStart = this.m_DIAdvancingAngle.Value;
                    Command.Operation.SideAngleStart = this.m_DISideAngle.Value;
                    Command.Operation.AdvancingAngleEnd = this.m_DIAdvancingAngleEnd.Value;
                    Command.Operation.SideAngleEnd = this.m_DISideAngleEnd.Value;
                }
                else
                {
                    // Without interpolation the end equals the start; advancing 5 and side -3 give
                    // start and end of 5 and -3 each.
                    Command.Operation.AdvancingAngleStart = this.m_DIAdvancingAngle.Value;
                    Command.Operation.SideAngleStart = this.m_DISideAngle.Value;
                    Command.Operation.AdvancingAngleEnd = this.m_DIAdvancingAngle.Value;
                    Command.Operation.SideAngleEnd = this.m_DISideAngle.Value;
                }
            }
            else
            {
                // Zeros matter because UpdateUI treats any non-zero tilt angle as the group being
                // enabled.
                Command.Operation.AdvancingAngleStart = 0;
                Command.Operation.SideAngleStart = 0;
                Command.Operation.AdvancingAngleEnd = 0;
                Command.Operation.SideAngleEnd = 0;
            }



            Command.Operation.ContourFeed = this.m_DIContourFeed.Value;
            Command.Operation.ContourTolerance = this.m_DIContourTolerance.Value;
            Command.Operation.LeadInFeed = this.m_DILeadInFeed.Value;
            Command.Operation.LeadOutFeed = this.m_DILeadOutFeed.Value;

            // Written again even though the change handlers already pushed them, so OK and save
            // see the final editor values.
            Command.Operation.SpiralPitch = this.m_DISpiralPitch.Value;
            Command.Operation.ShellOffset = this.m_DIShellOffset.Value;

        }


        /// <summary>
        ///     Updates the ui controls.
        /// </summary> 
        private void UpdateUI()
        {
            // Without an operation the editors keep whatever they showed before.
            if (Command.Operation == null)
                return;

            this.m_TBOpName.Text = Command.Operation.Name;

            // The axis picker receives the operation itself.
            m_UCSelectCentralAxis.AxisOperation = Command.Operation;

            // The check state is set before the settings object reaches the arc control;
            // m_LCGArcOptions_CheckedChanged returns early while that control's Settings is still
            // null.
            this.m_LCGArcOptions.Checked = Command.Operation.ArcFitSettings.ApproximateCIPs;
            m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;

            // Called after Settings is assigned so the control shows the operation's arc-fit
            // values.
            m_UCArcFitSettings.UpdateUI();

            this.m_CESInvertPath.Checked = Command.Operation.InvertToolpath;

            this.m_DISafeRetractDistance.Value = Command.Operation.SafeRetractDistance;
            this.m_DISafeRetractFeed.Value = Command.Operation.SafeRetractFeed;
            this.m_DIConnectionFeed.Value = Command.Operation.ConnectionFeed;

            this.m_DIContourFeed.Value = Command.Operation.ContourFeed;
            this.m_DILeadInFeed.Value = Command.Operation.LeadInFeed;
            this.m_DILeadOutFeed.Value = Command.Operation.LeadOutFeed;

            this.m_DIContourTolerance.Value = Command.Operation.ContourTolerance;

            // Missing Project and Part on both approach-retract settings are filled from the
            // operation before the control sees them; ConnectionSettings and both of its
            // approach-retract members must be non-null here.
            if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
                Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project = Command.Operation.Project;

            if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
                Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part = Command.Operation.Part;

            if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
                Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project = Command.Operation.Project;

            if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
                Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part = Command.Operation.Part;

            this.m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;

            // The connection control gets the command before its UpdateUI runs.
            this.m_UCConnectionSettings.Command = Command;
            this.m_UCConnectionSettings.UpdateUI();

            // Project is set before AngleLimits so the limits control has its project when it
            // receives the limits.
            this.m_UCAngleLimits.Project = Command.Operation.Project;
            this.m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;

            // This only turns the group on; with both axes NONE its current check state is left as
            // it is.
            if (Command.Operation.AngleLimits.Axis1 != Axes.NONE || Command.Operation.AngleLimits.Axis2 != Axes.NONE)
            {
                this.m_LCGAxisLimits.Checked = true;
            }

            // Any non-zero tilt angle enables the group; when all four are zero the angle editors
            // keep their earlier values.
            if (Command.Operation.AdvancingAngleStart != 0 ||
                Command.Operation.SideAngleStart != 0 ||
                Command.Operation.AdvancingAngleEnd != 0 ||
                Command.Operation.SideAngleEnd != 0)
            {
                this.m_LCGAxisTiltOptions.Checked = true;
                this.m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngleStart;
                this.m_DISideAngle.Value = Command.Operation.SideAngleStart;
                this.m_DIAdvancingAngleEnd.Value = Command.Operation.AdvancingAngleEnd;
                this.m_DISideAngleEnd.Value = Command.Operation.SideAngleEnd;

                // Interpolation is on when either angle's end differs from its start by more than
                // 0.0001; start 10 and end 10.00005 give 0.00005, so it stays off and
                // UpdateOperation later writes end equal to start.
                this.m_CheckInterpolateAxisTilt.Checked =
                System.Math.Abs(Command.Operation.AdvancingAngleEnd - Command.Operation.AdvancingAngleStart) > 0.0001 ||
                System.Math.Abs(Command.Operation.SideAngleEnd - Command.Operation.SideAngleStart) > 0.0001;

            }

            // Run after the check box is set so the end-angle rows match it.
            this.UpdateSideAdvancingAngleVisibility();




            this.m_DISpiralPitch.Value = Command.Operation.SpiralPitch;
            this.m_DIShellOffset.Value = Command.Operation.ShellOffset;
        }

        /// <summary>
        ///     Called when the OK button is clicked.
        /// </summary>
        protected override void OnButtonOKClick()
        {
            // The editors are copied into the operation before the axis check, so a rejected OK
            // keeps the edits in the operation.
            this.UpdateOperation();

            // The message stops OK. The operation is not accepted until an axis is selected.
            if (Command.Operation.ReferenceGeometryAxis == null)
            {
                MessageBox.Show(this, "Please select a rotation axis.", "Definition incomplete", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning here leaves the command open, so the user can pick an axis and press
                // OK again.
                return;
            }

            // The axis picker is cleaned up before the command is accepted.
            m_UCSelectCentralAxis.Cleanup();
            Command.Accept();
        }

        /// <summary>
        ///     Called, when a new command was set.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            this.m_UCFaceSelection.Command = Command;
            // Both handlers detach themselves, so each subscription serves one finish or cancel.
            Command.CommandCancel += new EventHandler(this.Command_CommandCancel);
            Command.CommandFinish += new EventHandler(this.Command_CommandFinish);

            // The editors are filled only after the face picker and events are wired to the
            // command.
            this.UpdateUI();

        }

        /// <summary>
        /// Mirrors Command_CommandCancel so both ways of ending the command leave the viewport and
        /// child controls in the same state.
        /// </summary>
        private void Command_CommandFinish(object sender, EventArgs e)
        {
            // Removes the temporary entities shown in the viewport while the command was active.
            Command.Viewport.TempEntities.Clear();
            m_UCSelectCentralAxis.Cleanup();
            m_UCConnectionSettings.Cleanup();
            // Both events are detached; Command must still return the ended command here for the
            // removal to reach it.
            Command.CommandCancel -= this.Command_CommandCancel;
            Command.CommandFinish -= this.Command_CommandFinish;
        }

        private void Command_CommandCancel(object sender, EventArgs e)
        {
            // Same cleanup as on finish; temporary viewport entities would otherwise remain after
            // cancelling.
            Command.Viewport.TempEntities.Clear();
            m_UCSelectCentralAxis.Cleanup();
            m_UCConnectionSettings.Cleanup();
            // Detaches both handlers so a later command does not reach this control through the
            // old one.
            Command.CommandCancel -= this.Command_CommandCancel;
            Command.CommandFinish -= this.Command_CommandFinish;
        }

        /// <summary>
        /// The end-angle rows are visible only while interpolation is checked; the start-angle rows
        /// are always shown.
        /// </summary>
        private void UpdateSideAdvancingAngleVisibility()
        {
            var visibility = this.m_CheckInterpolateAxisTilt.Checked
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.m_LCIAdvancingAngleEnd.Visibility = visibility;
            this.m_LCISideAngleEnd.Visibility = visibility;
        }

        private void m_CheckInterpolateAxisTilt_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the end-angle rows in step with the check box as the user toggles it.
            this.UpdateSideAdvancingAngleVisibility();
        }

        /// <summary>
        /// The bool argument is the group's new check state, written into the arc control's
        /// settings as ApproximateCIPs.
        /// </summary>
        private void m_LCGArcOptions_CheckedChanged(object sender, bool e)
        {
            // Settings stays null until UpdateUI assigns one, so early toggles change nothing.
            if (this.m_UCArcFitSettings.Settings == null)
                return;

            this.m_UCArcFitSettings.Settings.ApproximateCIPs = e;
            // Refreshes the arc control so it reflects the changed flag.
            this.m_UCArcFitSettings.UpdateUI();
        }

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on explicit disposal and only if the container
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCSymmetricSpiral));
            this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCSelectCentralAxis = new MiteVex.LaserTools.CAM.UserControls.UCSelectOperationAxis();
            this.m_UCFaceSelection = new MiteVex.LaserTools.MachineSimulation.UserControls.UserControlFaceSetSelection();
            this.m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_DISpiralPitch = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIShellOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CESInvertPath = new DevExpress.XtraEditors.CheckEdit();
            this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGFaces = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIFaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIReferenceAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIReverseToolpath = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISpiralPitch = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIShellOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCOperationParameters = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_DIAdvancingAngleEnd = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISideAngleEnd = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CheckInterpolateAxisTilt = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            this.m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxisLimits = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCIAxisLimits = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContourTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGAxisTiltOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICheckInterpolateAxisTilt = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISideAngleEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAdvancingAngleEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGArcOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCIArcFitSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
            this.m_LCGLinks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_TabTechnology = new DevExpress.XtraTab.XtraTabPage();
            this.m_LayoutControlTool = new DevExpress.XtraLayout.LayoutControl();
            this.m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ComboTechnologyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboSpotType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIPathWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_LCToolRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGWeldingParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIPathWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISpotType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGTechnology = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITechType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILeadInFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILeadOutFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
            this.m_TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
            this.m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).BeginInit();
            this.m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISpiralPitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIShellOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESInvertPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReferenceAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverseToolpath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShellOffset)).BeginInit();
            this.m_TabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).BeginInit();
            this.m_LCOperationParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckInterpolateAxisTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICheckInterpolateAxisTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).BeginInit();
            this.m_TabLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).BeginInit();
            this.m_LCLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.m_TabTechnology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).BeginInit();
            this.m_LayoutControlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSpotType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWeldingParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpotType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TabControl
            // 
            this.m_TabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton()});
            resources.ApplyResources(this.m_TabControl, "m_TabControl");
            this.m_TabControl.Images = this.dpiAwareImageCollection;
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedTabPage = this.m_TabGeometry;
            this.m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_TabGeometry,
            this.m_TabParameters,
            this.m_TabLinks,
            this.m_TabTechnology});
            this.m_TabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.m_TabControl_CustomHeaderButtonClick);
            // 
            // dpiAwareImageCollection
            // 
            this.dpiAwareImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(((DevExpress.Utils.ImageLocator)(new DevExpress.Utils.LocalImageLocator("Icon_Part_16.png"))), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(((DevExpress.Utils.ImageLocator)(new DevExpress.Utils.LocalImageLocator("Icon_Part_24.png"))), 144)})});
            this.dpiAwareImageCollection.Owner = this;
            this.dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));
            // 
            // m_TabGeometry
            // 
            this.m_TabGeometry.Controls.Add(this.m_LCGeometry);
            resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
            this.m_TabGeometry.Name = "m_TabGeometry";
            // 
            // m_LCGeometry
            // 
            this.m_LCGeometry.Controls.Add(this.m_UCSelectCentralAxis);
            this.m_LCGeometry.Controls.Add(this.m_UCFaceSelection);
            this.m_LCGeometry.Controls.Add(this.m_TBOpName);
            this.m_LCGeometry.Controls.Add(this.m_DISpiralPitch);
            this.m_LCGeometry.Controls.Add(this.m_DIShellOffset);
            this.m_LCGeometry.Controls.Add(this.m_CESInvertPath);
            resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
            this.m_LCGeometry.Name = "m_LCGeometry";
            this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(990, 518, 650, 400);
            this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LCGeometry.Root = this.m_LCGeometryRoot;
            // 
            // m_UCSelectCentralAxis
            // 
            this.m_UCSelectCentralAxis.AxisOperation = null;
            resources.ApplyResources(this.m_UCSelectCentralAxis, "m_UCSelectCentralAxis");
            this.m_UCSelectCentralAxis.Name = "m_UCSelectCentralAxis";
            // 
            // m_UCFaceSelection
            // 
            this.m_UCFaceSelection.FaceSetName = "SpiralBody";
            resources.ApplyResources(this.m_UCFaceSelection, "m_UCFaceSelection");
            this.m_UCFaceSelection.Name = "m_UCFaceSelection";
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(this.m_TBOpName, "m_TBOpName");
            this.m_TBOpName.MenuManager = this.m_BarMgr;
            this.m_TBOpName.Name = "m_TBOpName";
            this.m_TBOpName.StyleController = this.m_LCGeometry;
            // 
            // m_BarMgr
            // 
            this.m_BarMgr.DockingEnabled = false;
            this.m_BarMgr.Form = this;
            this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BSISaveDefaults,
            this.m_BSIResetDefaults});
            this.m_BarMgr.MaxItemId = 15;
            // 
            // m_BSISaveDefaults
            // 
            resources.ApplyResources(this.m_BSISaveDefaults, "m_BSISaveDefaults");
            this.m_BSISaveDefaults.Id = 13;
            this.m_BSISaveDefaults.Name = "m_BSISaveDefaults";
            this.m_BSISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSISaveDefaults_ItemClick);
            // 
            // m_BSIResetDefaults
            // 
            resources.ApplyResources(this.m_BSIResetDefaults, "m_BSIResetDefaults");
            this.m_BSIResetDefaults.Id = 14;
            this.m_BSIResetDefaults.Name = "m_BSIResetDefaults";
            this.m_BSIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSIResetDefaults_ItemClick);
            // 
            // m_DISpiralPitch
            // 
            this.m_DISpiralPitch.AllowFormulaEdit = false;
            this.m_DISpiralPitch.CustomSuffix = "";
            resources.ApplyResources(this.m_DISpiralPitch, "m_DISpiralPitch");
            this.m_DISpiralPitch.MaxValue = 0D;
            this.m_DISpiralPitch.MinValue = 0D;
            this.m_DISpiralPitch.Name = "m_DISpiralPitch";
            this.m_DISpiralPitch.NeedSelectAll = false;
            this.m_DISpiralPitch.Parameters = null;
            this.m_DISpiralPitch.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISpiralPitch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISpiralPitch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISpiralPitch.Properties.Buttons"))))});
            this.m_DISpiralPitch.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DISpiralPitch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISpiralPitch.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DISpiralPitch.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISpiralPitch.Properties.MaskSettings.Set("mask", "####0.000");
            this.m_DISpiralPitch.Properties.MaskSettings.Set("culture", null);
            this.m_DISpiralPitch.SpeedInput = false;
            this.m_DISpiralPitch.StyleController = this.m_LCGeometry;
            this.m_DISpiralPitch.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DISpiralPitch.Value = 1D;
            this.m_DISpiralPitch.EditValueChanged += new System.EventHandler(this.m_DISpiralPitch_EditValueChanged);
            // 
            // m_DIShellOffset
            // 
            this.m_DIShellOffset.AllowFormulaEdit = false;
            this.m_DIShellOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_DIShellOffset, "m_DIShellOffset");
            this.m_DIShellOffset.MaxValue = 0D;
            this.m_DIShellOffset.MinValue = 0D;
            this.m_DIShellOffset.Name = "m_DIShellOffset";
            this.m_DIShellOffset.NeedSelectAll = false;
            this.m_DIShellOffset.Parameters = null;
            this.m_DIShellOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIShellOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIShellOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIShellOffset.Properties.Buttons"))))});
            this.m_DIShellOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIShellOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIShellOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIShellOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIShellOffset.Properties.MaskSettings.Set("mask", "0.000");
            this.m_DIShellOffset.Properties.MaskSettings.Set("culture", null);
            this.m_DIShellOffset.SpeedInput = false;
            this.m_DIShellOffset.StyleController = this.m_LCGeometry;
            this.m_DIShellOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DIShellOffset.Value = 0D;
            this.m_DIShellOffset.EditValueChanged += new System.EventHandler(this.m_DIShellOffset_EditValueChanged);
            // 
            // m_CESInvertPath
            // 
            resources.ApplyResources(this.m_CESInvertPath, "m_CESInvertPath");
            this.m_CESInvertPath.Name = "m_CESInvertPath";
            this.m_CESInvertPath.Properties.Caption = resources.GetString("m_CESInvertPath.Properties.Caption");
            this.m_CESInvertPath.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CESInvertPath.Properties.GlyphAlignment")));
            this.m_CESInvertPath.StyleController = this.m_LCGeometry;
            // 
            // m_LCGeometryRoot
            // 
            this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGeometryRoot.GroupBordersVisible = false;
            this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIOpName,
            this.m_LCGFaces,
            this.emptySpaceItem4,
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.m_LCGeometryRoot.Name = "Root";
            this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGeometryRoot.Size = new System.Drawing.Size(323, 794);
            this.m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCIOpName
            // 
            this.m_LCIOpName.Control = this.m_TBOpName;
            this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOpName.Name = "m_LCIOpName";
            this.m_LCIOpName.Size = new System.Drawing.Size(319, 24);
            resources.ApplyResources(this.m_LCIOpName, "m_LCIOpName");
            this.m_LCIOpName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCGFaces
            // 
            resources.ApplyResources(this.m_LCGFaces, "m_LCGFaces");
            this.m_LCGFaces.ExpandButtonVisible = true;
            this.m_LCGFaces.ExpandOnDoubleClick = true;
            this.m_LCGFaces.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIFaces});
            this.m_LCGFaces.Location = new System.Drawing.Point(0, 24);
            this.m_LCGFaces.Name = "m_LCGFaces";
            this.m_LCGFaces.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGFaces.Size = new System.Drawing.Size(319, 226);
            // 
            // m_LCIFaces
            // 
            this.m_LCIFaces.Control = this.m_UCFaceSelection;
            this.m_LCIFaces.Location = new System.Drawing.Point(0, 0);
            this.m_LCIFaces.Name = "m_LCIFaces";
            this.m_LCIFaces.Size = new System.Drawing.Size(313, 199);
            this.m_LCIFaces.TextLocation = DevExpress.Utils.Locations.Right;
            this.m_LCIFaces.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 428);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(319, 362);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIReferenceAxis});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 250);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(319, 79);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // m_LCIReferenceAxis
            // 
            this.m_LCIReferenceAxis.Control = this.m_UCSelectCentralAxis;
            this.m_LCIReferenceAxis.Location = new System.Drawing.Point(0, 0);
            this.m_LCIReferenceAxis.Name = "m_LCIReferenceAxis";
            this.m_LCIReferenceAxis.Size = new System.Drawing.Size(313, 52);
            this.m_LCIReferenceAxis.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIReverseToolpath,
            this.m_LCISpiralPitch,
            this.m_LCIShellOffset});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 329);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(319, 99);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // m_LCIReverseToolpath
            // 
            this.m_LCIReverseToolpath.Control = this.m_CESInvertPath;
            resources.ApplyResources(this.m_LCIReverseToolpath, "m_LCIReverseToolpath");
            this.m_LCIReverseToolpath.Location = new System.Drawing.Point(0, 0);
            this.m_LCIReverseToolpath.Name = "m_LCIReverseToolpath";
            this.m_LCIReverseToolpath.Size = new System.Drawing.Size(313, 24);
            this.m_LCIReverseToolpath.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCISpiralPitch
            // 
            this.m_LCISpiralPitch.Control = this.m_DISpiralPitch;
            resources.ApplyResources(this.m_LCISpiralPitch, "m_LCISpiralPitch");
            this.m_LCISpiralPitch.Location = new System.Drawing.Point(0, 24);
            this.m_LCISpiralPitch.Name = "m_LCISpiralPitch";
            this.m_LCISpiralPitch.Size = new System.Drawing.Size(313, 24);
            this.m_LCISpiralPitch.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCIShellOffset
            // 
            this.m_LCIShellOffset.Control = this.m_DIShellOffset;
            resources.ApplyResources(this.m_LCIShellOffset, "m_LCIShellOffset");
            this.m_LCIShellOffset.Location = new System.Drawing.Point(0, 48);
            this.m_LCIShellOffset.Name = "m_LCIShellOffset";
            this.m_LCIShellOffset.Size = new System.Drawing.Size(313, 24);
            this.m_LCIShellOffset.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_TabParameters
            // 
            this.m_TabParameters.Controls.Add(this.m_LCOperationParameters);
            resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
            this.m_TabParameters.Name = "m_TabParameters";
            // 
            // m_LCOperationParameters
            // 
            this.m_LCOperationParameters.Controls.Add(this.m_UCArcFitSettings);
            this.m_LCOperationParameters.Controls.Add(this.m_DIAdvancingAngleEnd);
            this.m_LCOperationParameters.Controls.Add(this.m_DISideAngleEnd);
            this.m_LCOperationParameters.Controls.Add(this.m_CheckInterpolateAxisTilt);
            this.m_LCOperationParameters.Controls.Add(this.m_DIConnectionFeed);
            this.m_LCOperationParameters.Controls.Add(this.m_DISafeRetractFeed);
            this.m_LCOperationParameters.Controls.Add(this.m_DISafeRetractDistance);
            this.m_LCOperationParameters.Controls.Add(this.m_DIContourTolerance);
            this.m_LCOperationParameters.Controls.Add(this.m_UCAngleLimits);
            this.m_LCOperationParameters.Controls.Add(this.m_DISideAngle);
            this.m_LCOperationParameters.Controls.Add(this.m_DIAdvancingAngle);
            resources.ApplyResources(this.m_LCOperationParameters, "m_LCOperationParameters");
            this.m_LCOperationParameters.Name = "m_LCOperationParameters";
            this.m_LCOperationParameters.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LCOperationParameters.Root = this.Root;
            // 
            // m_UCArcFitSettings
            // 
            this.m_UCArcFitSettings.ApproxCheckBoxVisible = false;
            resources.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
            this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
            this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            this.m_UCArcFitSettings.Settings = null;
            // 
            // m_DIAdvancingAngleEnd
            // 
            this.m_DIAdvancingAngleEnd.AllowFormulaEdit = false;
            this.m_DIAdvancingAngleEnd.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAdvancingAngleEnd, "m_DIAdvancingAngleEnd");
            this.m_DIAdvancingAngleEnd.MaxValue = 0D;
            this.m_DIAdvancingAngleEnd.MenuManager = this.m_BarMgr;
            this.m_DIAdvancingAngleEnd.MinValue = 0D;
            this.m_DIAdvancingAngleEnd.Name = "m_DIAdvancingAngleEnd";
            this.m_DIAdvancingAngleEnd.NeedSelectAll = false;
            this.m_DIAdvancingAngleEnd.Parameters = null;
            this.m_DIAdvancingAngleEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAdvancingAngleEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAdvancingAngleEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngleEnd.Properties.Buttons"))))});
            this.m_DIAdvancingAngleEnd.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngleEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngleEnd.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngleEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngleEnd.SpeedInput = false;
            this.m_DIAdvancingAngleEnd.StyleController = this.m_LCOperationParameters;
            this.m_DIAdvancingAngleEnd.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAdvancingAngleEnd.Value = 0D;
            // 
            // m_DISideAngleEnd
            // 
            this.m_DISideAngleEnd.AllowFormulaEdit = false;
            this.m_DISideAngleEnd.CustomSuffix = "";
            resources.ApplyResources(this.m_DISideAngleEnd, "m_DISideAngleEnd");
            this.m_DISideAngleEnd.MaxValue = 0D;
            this.m_DISideAngleEnd.MenuManager = this.m_BarMgr;
            this.m_DISideAngleEnd.MinValue = 0D;
            this.m_DISideAngleEnd.Name = "m_DISideAngleEnd";
            this.m_DISideAngleEnd.NeedSelectAll = false;
            this.m_DISideAngleEnd.Parameters = null;
            this.m_DISideAngleEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISideAngleEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISideAngleEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngleEnd.Properties.Buttons"))))});
            this.m_DISideAngleEnd.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DISideAngleEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngleEnd.Properties.EditFormat.FormatString = "0.### °";
            this.m_DISideAngleEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngleEnd.SpeedInput = false;
            this.m_DISideAngleEnd.StyleController = this.m_LCOperationParameters;
            this.m_DISideAngleEnd.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DISideAngleEnd.Value = 0D;
            // 
            // m_CheckInterpolateAxisTilt
            // 
            resources.ApplyResources(this.m_CheckInterpolateAxisTilt, "m_CheckInterpolateAxisTilt");
            this.m_CheckInterpolateAxisTilt.MenuManager = this.m_BarMgr;
            this.m_CheckInterpolateAxisTilt.Name = "m_CheckInterpolateAxisTilt";
            this.m_CheckInterpolateAxisTilt.Properties.Caption = resources.GetString("m_CheckInterpolateAxisTilt.Properties.Caption");
            this.m_CheckInterpolateAxisTilt.StyleController = this.m_LCOperationParameters;
            this.m_CheckInterpolateAxisTilt.CheckedChanged += new System.EventHandler(this.m_CheckInterpolateAxisTilt_CheckedChanged);
            // 
            // m_DIConnectionFeed
            // 
            this.m_DIConnectionFeed.AllowFormulaEdit = false;
            this.m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIConnectionFeed, "m_DIConnectionFeed");
            this.m_DIConnectionFeed.MaxValue = 0D;
            this.m_DIConnectionFeed.MenuManager = this.m_BarMgr;
            this.m_DIConnectionFeed.MinValue = 0D;
            this.m_DIConnectionFeed.Name = "m_DIConnectionFeed";
            this.m_DIConnectionFeed.NeedSelectAll = false;
            this.m_DIConnectionFeed.Parameters = null;
            this.m_DIConnectionFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIConnectionFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIConnectionFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons"))))});
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = true;
            this.m_DIConnectionFeed.StyleController = this.m_LCOperationParameters;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DIConnectionFeed.Value = 0D;
            // 
            // m_DISafeRetractFeed
            // 
            this.m_DISafeRetractFeed.AllowFormulaEdit = false;
            this.m_DISafeRetractFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractFeed, "m_DISafeRetractFeed");
            this.m_DISafeRetractFeed.MaxValue = 0D;
            this.m_DISafeRetractFeed.MenuManager = this.m_BarMgr;
            this.m_DISafeRetractFeed.MinValue = 0D;
            this.m_DISafeRetractFeed.Name = "m_DISafeRetractFeed";
            this.m_DISafeRetractFeed.NeedSelectAll = false;
            this.m_DISafeRetractFeed.Parameters = null;
            this.m_DISafeRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISafeRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISafeRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractFeed.Properties.Buttons"))))});
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.SpeedInput = true;
            this.m_DISafeRetractFeed.StyleController = this.m_LCOperationParameters;
            this.m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DISafeRetractFeed.Value = 0D;
            // 
            // m_DISafeRetractDistance
            // 
            this.m_DISafeRetractDistance.AllowFormulaEdit = false;
            this.m_DISafeRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractDistance, "m_DISafeRetractDistance");
            this.m_DISafeRetractDistance.MaxValue = 0D;
            this.m_DISafeRetractDistance.MenuManager = this.m_BarMgr;
            this.m_DISafeRetractDistance.MinValue = 0D;
            this.m_DISafeRetractDistance.Name = "m_DISafeRetractDistance";
            this.m_DISafeRetractDistance.NeedSelectAll = false;
            this.m_DISafeRetractDistance.Parameters = null;
            this.m_DISafeRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISafeRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISafeRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractDistance.Properties.Buttons"))))});
            this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractDistance.SpeedInput = false;
            this.m_DISafeRetractDistance.StyleController = this.m_LCOperationParameters;
            this.m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DISafeRetractDistance.Value = 0D;
            // 
            // m_DIContourTolerance
            // 
            this.m_DIContourTolerance.AllowFormulaEdit = false;
            this.m_DIContourTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourTolerance, "m_DIContourTolerance");
            this.m_DIContourTolerance.MaxValue = 10D;
            this.m_DIContourTolerance.MenuManager = this.m_BarMgr;
            this.m_DIContourTolerance.MinValue = 0.0001D;
            this.m_DIContourTolerance.Name = "m_DIContourTolerance";
            this.m_DIContourTolerance.NeedSelectAll = false;
            this.m_DIContourTolerance.Parameters = null;
            this.m_DIContourTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourTolerance.Properties.Buttons"))))});
            this.m_DIContourTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourTolerance.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DIContourTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.m_DIContourTolerance.SpeedInput = false;
            this.m_DIContourTolerance.StyleController = this.m_LCOperationParameters;
            this.m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DIContourTolerance.Value = 0.01D;
            // 
            // m_UCAngleLimits
            // 
            this.m_UCAngleLimits.AngleLimits = null;
            resources.ApplyResources(this.m_UCAngleLimits, "m_UCAngleLimits");
            this.m_UCAngleLimits.Name = "m_UCAngleLimits";
            this.m_UCAngleLimits.Project = null;
            this.m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            // 
            // m_DISideAngle
            // 
            this.m_DISideAngle.AllowFormulaEdit = false;
            this.m_DISideAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DISideAngle, "m_DISideAngle");
            this.m_DISideAngle.MaxValue = 100D;
            this.m_DISideAngle.MinValue = -100D;
            this.m_DISideAngle.Name = "m_DISideAngle";
            this.m_DISideAngle.NeedSelectAll = false;
            this.m_DISideAngle.Parameters = null;
            this.m_DISideAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISideAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISideAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngle.Properties.Buttons"))))});
            this.m_DISideAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DISideAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DISideAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngle.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DISideAngle.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.m_DISideAngle.SpeedInput = false;
            this.m_DISideAngle.StyleController = this.m_LCOperationParameters;
            this.m_DISideAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DISideAngle.Value = 0D;
            this.m_DISideAngle.ValueChanged += new System.EventHandler(this.m_DISideAngle_ValueChanged);
            this.m_DISideAngle.Leave += new System.EventHandler(this.m_DISideAngle_Leave);
            // 
            // m_DIAdvancingAngle
            // 
            this.m_DIAdvancingAngle.AllowFormulaEdit = false;
            this.m_DIAdvancingAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAdvancingAngle, "m_DIAdvancingAngle");
            this.m_DIAdvancingAngle.MaxValue = 100D;
            this.m_DIAdvancingAngle.MinValue = -100D;
            this.m_DIAdvancingAngle.Name = "m_DIAdvancingAngle";
            this.m_DIAdvancingAngle.NeedSelectAll = false;
            this.m_DIAdvancingAngle.Parameters = null;
            this.m_DIAdvancingAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAdvancingAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAdvancingAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngle.Properties.Buttons"))))});
            this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngle.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DIAdvancingAngle.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.m_DIAdvancingAngle.SpeedInput = false;
            this.m_DIAdvancingAngle.StyleController = this.m_LCOperationParameters;
            this.m_DIAdvancingAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAdvancingAngle.Value = 0D;
            this.m_DIAdvancingAngle.ValueChanged += new System.EventHandler(this.m_DIAdvancingAngle_ValueChanged);
            this.m_DIAdvancingAngle.Leave += new System.EventHandler(this.m_DIAdvancingAngle_Leave);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGOperationParameters,
            this.m_LCGAxisLimits,
            this.m_LCGPathOptions,
            this.emptySpaceItem2,
            this.m_LCGAxisTiltOptions,
            this.m_LCGArcOptions});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(323, 794);
            this.Root.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            this.m_LCGOperationParameters.ExpandButtonVisible = true;
            this.m_LCGOperationParameters.ExpandOnDoubleClick = true;
            this.m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionFeed,
            this.m_LCISafeRetractFeed,
            this.m_LCISafeRetractDistance});
            this.m_LCGOperationParameters.Location = new System.Drawing.Point(0, 0);
            this.m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            this.m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGOperationParameters.Size = new System.Drawing.Size(319, 99);
            resources.ApplyResources(this.m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCISafeRetractFeed
            // 
            this.m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
            this.m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_LCISafeRetractFeed.Control = this.m_DISafeRetractFeed;
            this.m_LCISafeRetractFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
            this.m_LCISafeRetractFeed.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            this.m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            this.m_LCISafeRetractDistance.Control = this.m_DISafeRetractDistance;
            this.m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            this.m_LCISafeRetractDistance.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            this.m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCGAxisLimits
            // 
            this.m_LCGAxisLimits.Checked = false;
            this.m_LCGAxisLimits.CheckOptionVisible = true;
            this.m_LCGAxisLimits.Enabled = false;
            this.m_LCGAxisLimits.ExpandButtonVisible = true;
            this.m_LCGAxisLimits.Expanded = false;
            this.m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAxisLimits});
            this.m_LCGAxisLimits.Location = new System.Drawing.Point(0, 210);
            this.m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            this.m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisLimits.Size = new System.Drawing.Size(319, 30);
            resources.ApplyResources(this.m_LCGAxisLimits, "m_LCGAxisLimits");
            // 
            // m_LCIAxisLimits
            // 
            this.m_LCIAxisLimits.Control = this.m_UCAngleLimits;
            this.m_LCIAxisLimits.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAxisLimits.Name = "m_LCIAxisLimits";
            this.m_LCIAxisLimits.Size = new System.Drawing.Size(508, 187);
            this.m_LCIAxisLimits.TextVisible = false;
            // 
            // m_LCGPathOptions
            // 
            this.m_LCGPathOptions.ExpandButtonVisible = true;
            this.m_LCGPathOptions.ExpandOnDoubleClick = true;
            this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourTolerance});
            this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 99);
            this.m_LCGPathOptions.Name = "m_LCGPathOptions";
            this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPathOptions.Size = new System.Drawing.Size(319, 51);
            resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCIContourTolerance
            // 
            this.m_LCIContourTolerance.Control = this.m_DIContourTolerance;
            this.m_LCIContourTolerance.Location = new System.Drawing.Point(0, 0);
            this.m_LCIContourTolerance.Name = "m_LCIContourTolerance";
            this.m_LCIContourTolerance.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCIContourTolerance, "m_LCIContourTolerance");
            this.m_LCIContourTolerance.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(319, 550);
            // 
            // m_LCGAxisTiltOptions
            // 
            this.m_LCGAxisTiltOptions.Checked = false;
            this.m_LCGAxisTiltOptions.CheckOptionVisible = true;
            this.m_LCGAxisTiltOptions.Enabled = false;
            this.m_LCGAxisTiltOptions.ExpandButtonVisible = true;
            this.m_LCGAxisTiltOptions.Expanded = false;
            this.m_LCGAxisTiltOptions.ExpandOnDoubleClick = true;
            this.m_LCGAxisTiltOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISideAngle,
            this.m_LCIAdvancingAngle,
            this.m_LCICheckInterpolateAxisTilt,
            this.m_LCISideAngleEnd,
            this.m_LCIAdvancingAngleEnd});
            this.m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 180);
            this.m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
            this.m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisTiltOptions.Size = new System.Drawing.Size(319, 30);
            resources.ApplyResources(this.m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            // 
            // m_LCISideAngle
            // 
            this.m_LCISideAngle.Control = this.m_DISideAngle;
            resources.ApplyResources(this.m_LCISideAngle, "m_LCISideAngle");
            this.m_LCISideAngle.Location = new System.Drawing.Point(0, 24);
            this.m_LCISideAngle.Name = "m_LCISideAngle";
            this.m_LCISideAngle.Size = new System.Drawing.Size(508, 24);
            this.m_LCISideAngle.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            this.m_LCIAdvancingAngle.Control = this.m_DIAdvancingAngle;
            resources.ApplyResources(this.m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            this.m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 48);
            this.m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            this.m_LCIAdvancingAngle.Size = new System.Drawing.Size(508, 24);
            this.m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCICheckInterpolateAxisTilt
            // 
            this.m_LCICheckInterpolateAxisTilt.Control = this.m_CheckInterpolateAxisTilt;
            this.m_LCICheckInterpolateAxisTilt.Location = new System.Drawing.Point(0, 0);
            this.m_LCICheckInterpolateAxisTilt.Name = "m_LCICheckInterpolateAxisTilt";
            this.m_LCICheckInterpolateAxisTilt.Size = new System.Drawing.Size(508, 24);
            resources.ApplyResources(this.m_LCICheckInterpolateAxisTilt, "m_LCICheckInterpolateAxisTilt");
            this.m_LCICheckInterpolateAxisTilt.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCISideAngleEnd
            // 
            this.m_LCISideAngleEnd.Control = this.m_DISideAngleEnd;
            this.m_LCISideAngleEnd.Location = new System.Drawing.Point(0, 72);
            this.m_LCISideAngleEnd.Name = "m_LCISideAngleEnd";
            this.m_LCISideAngleEnd.Size = new System.Drawing.Size(508, 24);
            resources.ApplyResources(this.m_LCISideAngleEnd, "m_LCISideAngleEnd");
            this.m_LCISideAngleEnd.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCIAdvancingAngleEnd
            // 
            this.m_LCIAdvancingAngleEnd.Control = this.m_DIAdvancingAngleEnd;
            this.m_LCIAdvancingAngleEnd.Location = new System.Drawing.Point(0, 96);
            this.m_LCIAdvancingAngleEnd.Name = "m_LCIAdvancingAngleEnd";
            this.m_LCIAdvancingAngleEnd.Size = new System.Drawing.Size(508, 24);
            resources.ApplyResources(this.m_LCIAdvancingAngleEnd, "m_LCIAdvancingAngleEnd");
            this.m_LCIAdvancingAngleEnd.TextSize = new System.Drawing.Size(117, 13);
            // 
            // m_LCGArcOptions
            // 
            this.m_LCGArcOptions.Checked = false;
            this.m_LCGArcOptions.CheckOptionVisible = true;
            this.m_LCGArcOptions.Enabled = false;
            this.m_LCGArcOptions.ExpandButtonVisible = true;
            this.m_LCGArcOptions.Expanded = false;
            this.m_LCGArcOptions.ExpandOnDoubleClick = true;
            this.m_LCGArcOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIArcFitSettings});
            this.m_LCGArcOptions.Location = new System.Drawing.Point(0, 150);
            this.m_LCGArcOptions.Name = "m_LCGArcOptions";
            this.m_LCGArcOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGArcOptions.Size = new System.Drawing.Size(319, 30);
            resources.ApplyResources(this.m_LCGArcOptions, "m_LCGArcOptions");
            this.m_LCGArcOptions.CheckedChanged += new EventHandler<bool>(this.m_LCGArcOptions_CheckedChanged);
            // 
            // m_LCIArcFitSettings
            // 
            this.m_LCIArcFitSettings.Control = this.m_UCArcFitSettings;
            this.m_LCIArcFitSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIArcFitSettings.Name = "m_LCIArcFitSettings";
            this.m_LCIArcFitSettings.Size = new System.Drawing.Size(508, 125);
            this.m_LCIArcFitSettings.TextVisible = false;
            // 
            // m_TabLinks
            // 
            this.m_TabLinks.Controls.Add(this.m_LCLinks);
            resources.ApplyResources(this.m_TabLinks, "m_TabLinks");
            this.m_TabLinks.Name = "m_TabLinks";
            // 
            // m_LCLinks
            // 
            this.m_LCLinks.Controls.Add(this.m_UCConnectionSettings);
            resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
            this.m_LCLinks.Name = "m_LCLinks";
            this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LCLinks.Root = this.m_LCGLinks;
            // 
            // m_UCConnectionSettings
            // 
            this.m_UCConnectionSettings.AxisParent = null;
            this.m_UCConnectionSettings.Command = null;
            resources.ApplyResources(this.m_UCConnectionSettings, "m_UCConnectionSettings");
            this.m_UCConnectionSettings.FireSettingsChangedEvent = false;
            this.m_UCConnectionSettings.Name = "m_UCConnectionSettings";
            this.m_UCConnectionSettings.Settings = null;
            this.m_UCConnectionSettings.TableRotationJoints = null;
            // 
            // m_LCGLinks
            // 
            this.m_LCGLinks.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGLinks.GroupBordersVisible = false;
            this.m_LCGLinks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem3});
            this.m_LCGLinks.Name = "m_LCGLinks";
            this.m_LCGLinks.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGLinks.Size = new System.Drawing.Size(323, 794);
            this.m_LCGLinks.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_UCConnectionSettings;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(319, 750);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 750);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(319, 40);
            // 
            // m_TabTechnology
            // 
            this.m_TabTechnology.Controls.Add(this.m_LayoutControlTool);
            resources.ApplyResources(this.m_TabTechnology, "m_TabTechnology");
            this.m_TabTechnology.Name = "m_TabTechnology";
            // 
            // m_LayoutControlTool
            // 
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadOutFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadInFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DIContourFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboTechnologyType);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboSpotType);
            this.m_LayoutControlTool.Controls.Add(this.m_DIPathWidth);
            resources.ApplyResources(this.m_LayoutControlTool, "m_LayoutControlTool");
            this.m_LayoutControlTool.Name = "m_LayoutControlTool";
            this.m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 449, 650, 400);
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LayoutControlTool.Root = this.m_LCToolRoot;
            // 
            // m_DILeadOutFeed
            // 
            this.m_DILeadOutFeed.AllowFormulaEdit = false;
            this.m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
            this.m_DILeadOutFeed.MaxValue = 9999999999D;
            this.m_DILeadOutFeed.MinValue = 0.001D;
            this.m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            this.m_DILeadOutFeed.NeedSelectAll = false;
            this.m_DILeadOutFeed.Parameters = null;
            this.m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons"))))});
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DILeadOutFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DILeadOutFeed.SpeedInput = false;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DILeadOutFeed.Value = 150D;
            // 
            // m_DILeadInFeed
            // 
            this.m_DILeadInFeed.AllowFormulaEdit = false;
            this.m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
            this.m_DILeadInFeed.MaxValue = 9999999999D;
            this.m_DILeadInFeed.MinValue = 0.001D;
            this.m_DILeadInFeed.Name = "m_DILeadInFeed";
            this.m_DILeadInFeed.NeedSelectAll = false;
            this.m_DILeadInFeed.Parameters = null;
            this.m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons"))))});
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DILeadInFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DILeadInFeed.SpeedInput = false;
            this.m_DILeadInFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DILeadInFeed.Value = 150D;
            // 
            // m_DIContourFeed
            // 
            this.m_DIContourFeed.AllowFormulaEdit = false;
            this.m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
            this.m_DIContourFeed.MaxValue = 9999999999D;
            this.m_DIContourFeed.MinValue = 0.001D;
            this.m_DIContourFeed.Name = "m_DIContourFeed";
            this.m_DIContourFeed.NeedSelectAll = false;
            this.m_DIContourFeed.Parameters = null;
            this.m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons"))))});
            this.m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DIContourFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIContourFeed.SpeedInput = false;
            this.m_DIContourFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIContourFeed.Value = 250D;
            // 
            // m_ComboTechnologyType
            // 
            resources.ApplyResources(this.m_ComboTechnologyType, "m_ComboTechnologyType");
            this.m_ComboTechnologyType.Name = "m_ComboTechnologyType";
            this.m_ComboTechnologyType.Properties.Appearance.Options.UseTextOptions = true;
            this.m_ComboTechnologyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_ComboTechnologyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboTechnologyType.Properties.Buttons"))))});
            this.m_ComboTechnologyType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboTechnologyType.Properties.Items")});
            this.m_ComboTechnologyType.StyleController = this.m_LayoutControlTool;
            // 
            // m_ComboSpotType
            // 
            resources.ApplyResources(this.m_ComboSpotType, "m_ComboSpotType");
            this.m_ComboSpotType.Name = "m_ComboSpotType";
            this.m_ComboSpotType.Properties.Appearance.Options.UseTextOptions = true;
            this.m_ComboSpotType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_ComboSpotType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboSpotType.Properties.Buttons"))))});
            this.m_ComboSpotType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboSpotType.Properties.Items")});
            this.m_ComboSpotType.StyleController = this.m_LayoutControlTool;
            // 
            // m_DIPathWidth
            // 
            this.m_DIPathWidth.AllowFormulaEdit = false;
            this.m_DIPathWidth.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPathWidth, "m_DIPathWidth");
            this.m_DIPathWidth.MaxValue = 9999999999999D;
            this.m_DIPathWidth.MinValue = 0.001D;
            this.m_DIPathWidth.Name = "m_DIPathWidth";
            this.m_DIPathWidth.NeedSelectAll = false;
            this.m_DIPathWidth.Parameters = null;
            this.m_DIPathWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPathWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPathWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathWidth.Properties.Buttons"))))});
            this.m_DIPathWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPathWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathWidth.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPathWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathWidth.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.m_DIPathWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIPathWidth.SpeedInput = false;
            this.m_DIPathWidth.StyleController = this.m_LayoutControlTool;
            this.m_DIPathWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeter;
            this.m_DIPathWidth.Value = 0.1D;
            // 
            // m_LCToolRoot
            // 
            this.m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCToolRoot.GroupBordersVisible = false;
            this.m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCGWeldingParameters,
            this.m_LCGTechnology});
            this.m_LCToolRoot.Name = "m_LCToolRoot";
            this.m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCToolRoot.Size = new System.Drawing.Size(323, 794);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(319, 592);
            // 
            // m_LCGWeldingParameters
            // 
            this.m_LCGWeldingParameters.ExpandButtonVisible = true;
            this.m_LCGWeldingParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPathWidth,
            this.m_LCISpotType});
            this.m_LCGWeldingParameters.Location = new System.Drawing.Point(0, 0);
            this.m_LCGWeldingParameters.Name = "m_LCGWeldingParameters";
            this.m_LCGWeldingParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGWeldingParameters.Size = new System.Drawing.Size(319, 75);
            resources.ApplyResources(this.m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            this.m_LCIPathWidth.Control = this.m_DIPathWidth;
            this.m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPathWidth.Name = "m_LCIPathWidth";
            this.m_LCIPathWidth.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCIPathWidth, "m_LCIPathWidth");
            this.m_LCIPathWidth.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCISpotType
            // 
            this.m_LCISpotType.Control = this.m_ComboSpotType;
            this.m_LCISpotType.Location = new System.Drawing.Point(0, 0);
            this.m_LCISpotType.Name = "m_LCISpotType";
            this.m_LCISpotType.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCISpotType, "m_LCISpotType");
            this.m_LCISpotType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCGTechnology
            // 
            this.m_LCGTechnology.ExpandButtonVisible = true;
            this.m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITechType,
            this.m_LCIContourFeed,
            this.m_LCILeadInFeed,
            this.m_LCILeadOutFeed});
            this.m_LCGTechnology.Location = new System.Drawing.Point(0, 75);
            this.m_LCGTechnology.Name = "m_LCGTechnology";
            this.m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTechnology.Size = new System.Drawing.Size(319, 123);
            resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            this.m_LCITechType.Control = this.m_ComboTechnologyType;
            this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
            this.m_LCITechType.Name = "m_LCITechType";
            this.m_LCITechType.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
            this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIContourFeed
            // 
            this.m_LCIContourFeed.Control = this.m_DIContourFeed;
            this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourFeed.Name = "m_LCIContourFeed";
            this.m_LCIContourFeed.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
            this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
            this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            this.m_LCILeadInFeed.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
            this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
            this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            this.m_LCILeadOutFeed.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
            this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // popupMenuDefaults
            // 
            this.popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISaveDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSIResetDefaults)});
            this.popupMenuDefaults.Manager = this.m_BarMgr;
            this.popupMenuDefaults.Name = "popupMenuDefaults";
            // 
            // SCSymmetricSpiral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "SCSymmetricSpiral";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
            this.m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISpiralPitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIShellOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESInvertPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReferenceAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverseToolpath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShellOffset)).EndInit();
            this.m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).EndInit();
            this.m_LCOperationParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckInterpolateAxisTilt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICheckInterpolateAxisTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).EndInit();
            this.m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).EndInit();
            this.m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.m_TabTechnology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).EndInit();
            this.m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSpotType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWeldingParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpotType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
