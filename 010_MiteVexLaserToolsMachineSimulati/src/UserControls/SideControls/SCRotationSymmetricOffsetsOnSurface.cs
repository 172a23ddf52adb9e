/*
 * Edits the operation held by a RotationSymmetricOffsetsOnSurfaceCommand through a tabbed side
 * control, copying values both ways between the editors and Command.Operation. When the command is
 * set, OnCommandSet subscribes to the command's finish and cancel events, gives the operation to
 * the face and axis selectors, and fills the editors through UpdateUI. OK, Save Defaults and Reset
 * Defaults all write the editors back through UpdateOperation. OK refuses acceptance until the
 * operation has a reference axis. The finish and cancel handlers clear temporary viewport
 * entities, clean up the sub-controls and unsubscribe, so each command set pairs with one
 * teardown.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// This class contains the full implementation of the SCRotationSymmetricOffsetsOnSurface side control.
    /// It provides access to the Operation Parameters as well as the arc fit settings, default parameters and some more.
    /// </summary>
    public class SCRotationSymmetricOffsetsOnSurface : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        public SCRotationSymmetricOffsetsOnSurface()
        {
            // Builds every editor and layout item; Command is still unset here, so editors are not
            // filled until OnCommandSet calls UpdateUI.
            this.InitializeComponent();


        }

        /// <summary>
        /// Uses an as-cast, so it yields null when m_Command is of another type; every method below
        /// dereferences it without checking.
        /// </summary>
        public RotationSymmetricOffsetsOnSurfaceCommand Command => m_Command as RotationSymmetricOffsetsOnSurfaceCommand;

        /// <summary>
        /// Copies the editor values into Command.Operation, or does nothing when there is no
        /// operation; OnButtonOKClick and both defaults menu items call it.
        /// </summary>
        private void UpdateOperation()
        {
            //--------------------------------
            //      update Operation          
            //--------------------------------
            if (Command.Operation == null) return;
            Command.Operation.Name = m_TBOpName.Text;

            //create/update arc fit settings
            m_UCArcFitSettings.UpdateSettings();
            // UpdateSettings pushes the control's fields into its Settings object before that
            // object is assigned. ApproximateCIPs is written afterwards, so the Arc Options group
            // checkbox, not the arc fit control, decides that flag.
            Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
            Command.Operation.ArcFitSettings.ApproximateCIPs = m_LCGArcOptions.Checked;

            //save connection settings
            if (Command.Operation.ConnectionSettings != null)
            {
                // This branch is skipped when the operation has no connection settings, so the
                // Links tab edits are then not stored.
                Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
                m_UCConnectionSettings.UpdateSettings();
            }

            Command.Operation.ContourTolerance = m_DIContourTolerance.Value;
            Command.Operation.InvertToolpath = m_CESInvertPath.Checked;
            // Tilt angles are stored only while the tilt group is checked, otherwise both become
            // 0; UpdateUI treats two zero angles as no tilt and leaves the group unchecked.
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
            Command.Operation.ContourFeed = m_DIContourFeed.Value;
            Command.Operation.LeadInFeed = m_DILeadInFeed.Value;
            Command.Operation.LeadOutFeed = m_DILeadOutFeed.Value;
            Command.Operation.PathOffset = m_SEPathOffset.Value;
            Command.Operation.ShellOffset = m_SEShellOffset.Value;
            Command.Operation.StartAngleDeg = m_DIStartAngle.Value;
            Command.Operation.SafeRetractDistance = m_DISafeRetractDistance.Value;
            Command.Operation.SafeRetractFeed = m_DISafeRetractFeed.Value;
            Command.Operation.ConnectionFeed = m_DIConnectionFeed.Value;
            // The layer count editor holds a double; Convert.ToInt32 rounds to the nearest integer
            // with ties to even, so 2.5 gives 2 and 3.5 gives 4. The designer limits the editor to
            // whole values from 1 to 5000.
            Command.Operation.LayerCount = Convert.ToInt32(m_SELayerCount.Value);
            Command.Operation.LayerHeight = m_SELayerHeight.Value;

            // Update angle limits
            if (m_LCGAxisLimits.Checked && (m_UCAngleLimits.AngleLimits.Axis1 != Axes.Undefined || m_UCAngleLimits.AngleLimits.Axis2 != Axes.Undefined))
            {
                // Limits are taken only when the group is checked and at least one axis is set.
                // Otherwise the control's limits object is zeroed with both axes Undefined before
                // assignment, so an unchecked group stores empty limits rather than the values
                // last shown.
                Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
            }
            else
            {
                m_UCAngleLimits.AngleLimits.AngleMax1 = 0;
                m_UCAngleLimits.AngleLimits.AngleMax2 = 0;
                m_UCAngleLimits.AngleLimits.AngleMin1 = 0;
                m_UCAngleLimits.AngleLimits.AngleMin2 = 0;
                m_UCAngleLimits.AngleLimits.Axis1 = Axes.Undefined;
                m_UCAngleLimits.AngleLimits.Axis2 = Axes.Undefined;
                Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
            }
        }

        /// <summary>
        /// Runs when the command finishes. It removes both handlers because OnCommandSet added
        /// both, so neither handler fires again for this command.
        /// </summary>
        private void Command_CommandFinish(object sender, EventArgs e)
        {
            m_UCSelectCentralAxis.Cleanup();
            Command.Viewport.TempEntities.Clear();
            m_UCConnectionSettings.Cleanup();
            Command.CommandCancel -= Command_CommandCancel;
            Command.CommandFinish -= Command_CommandFinish;
        }

        /// <summary>
        /// Same teardown as the finish handler, reached when the command is cancelled.
        /// </summary>
        private void Command_CommandCancel(object sender, EventArgs e)
        {
            this.Command.Viewport.TempEntities.Clear();
            m_UCSelectCentralAxis.Cleanup();
            m_UCConnectionSettings.Cleanup();
            Command.CommandCancel -= Command_CommandCancel;
            Command.CommandFinish -= Command_CommandFinish;
        }

        /// <summary>
        /// Reverse of UpdateOperation, filling the editors from Command.Operation; nothing changes
        /// when the operation is null.
        /// </summary>
        private void UpdateUI()
        {
            if (Command.Operation != null)
            {
                m_TBOpName.Text = Command.Operation.Name;

                //load arc fit settings
                m_LCGArcOptions.Checked = Command.Operation.ArcFitSettings.ApproximateCIPs;
                // The checkbox is set first, then the settings object is handed over, and only
                // then does the arc fit control refresh its own editors from it.
                m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
                m_UCArcFitSettings.UpdateUI();

                //Link settings
                m_DISafeRetractDistance.Value = Command.Operation.SafeRetractDistance;
                m_DISafeRetractFeed.Value = Command.Operation.SafeRetractFeed;
                m_DIConnectionFeed.Value = Command.Operation.ConnectionFeed;


                m_CESInvertPath.Checked = Command.Operation.InvertToolpath;
                m_DIContourFeed.Value = Command.Operation.ContourFeed;
                m_DILeadInFeed.Value = Command.Operation.LeadInFeed;
                m_DILeadOutFeed.Value = Command.Operation.LeadOutFeed;
                m_DIContourTolerance.Value = Command.Operation.ContourTolerance;

                m_DIStartAngle.Value = Command.Operation.StartAngleDeg;

                //------------- identical part in quasi-all sidecontrols - BEGIN -------------
                // copy settings from this operation to those of the form to ensure true values, e.g. project etc.                
                if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
                    Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project =
                        Command.Operation.Project;
                // Project and Part are filled only when null on the path and region
                // approach/retract settings, so values the operation already carries are kept.
                if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
                    Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part =
                        Command.Operation.Part;


                if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
                    Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project =
                        Command.Operation.Project;
                if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
                    Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part =
                        Command.Operation.Part;
                // Settings and Command are both assigned before UpdateUI, so the control refreshes
                // with the operation's settings and its command.
                m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;

                // needed for finding out the available rotary joint motions
                m_UCConnectionSettings.Command = Command;

                m_UCConnectionSettings.UpdateUI();
                //------------- identical part in quasi-all sidecontrols - END -------------



                m_UCAngleLimits.Project = Command.Operation.Project;
                // Project is assigned before AngleLimits.
                m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;

                // check the Angle Limits layout group if there are limits assigned
                if (Command.Operation.AngleLimits.Axis1 != Axes.Undefined || Command.Operation.AngleLimits.Axis2 != Axes.Undefined)
                {
                    // This group and the tilt group are only ever switched on here; they start
                    // unchecked in the designer.
                    m_LCGAxisLimits.Checked = true;
                }

                // check the Axis Tilt Options layout group if there is an axis tilt
                if (Command.Operation.AdvancingAngle != 0 || Command.Operation.SideAngle != 0)
                {
                    // With no tilt, the angle editors keep their current values, which are 0 from
                    // the designer on a fresh control.
                    m_LCGAxisTiltOptions.Checked = true;
                    m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngle;
                    m_DISideAngle.Value = Command.Operation.SideAngle;
                }

                // initialize value
                m_SEPathOffset.Value = Command.Operation.PathOffset;
                m_SEShellOffset.Value = Command.Operation.ShellOffset;
                // The integer layer count is shown in a double editor and converted back in
                // UpdateOperation.
                m_SELayerCount.Value = Command.Operation.LayerCount;
                m_SELayerHeight.Value = Command.Operation.LayerHeight;
            }
        }

        /// <summary>
        /// The missing-axis message stops OK. The operation is not accepted until an axis is
        /// selected.
        /// </summary>
        protected override void OnButtonOKClick()
        {
            //---------set data back to Op----------
            UpdateOperation();

            // Warn user that axis has not been selected
            if (Command.Operation.ReferenceGeometryAxis == null)
            {
                // By the time this shows, UpdateOperation has already written the editor values,
                // so they stay on the operation while the command remains open.
                System.Windows.Forms.MessageBox.Show(this, "Please select a rotation axis.", "Definition incomplete",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Axis selection is cleaned up before Accept, as in the finish and cancel handlers.
            m_UCSelectCentralAxis.Cleanup();

            m_Command.Accept();
        }

        /// <summary>
        /// Base setup runs first. AxisOperation is assigned before UpdateUI, so the axis selector
        /// already refers to the operation when the editors are filled.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCFaceSelection.Command = Command;
            Command.CommandCancel += Command_CommandCancel;
            Command.CommandFinish += Command_CommandFinish;

            m_UCSelectCentralAxis.AxisOperation = Command.Operation;
            UpdateUI();
        }

        #region unused events

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These angle handlers are attached to ValueChanged and Leave in InitializeComponent, so
        /// removing one also means removing its subscription there.
        /// </summary>
        private void m_DISideAngle_Leave(object sender, EventArgs e)
        {
        }

        private void m_DISideAngle_ValueChanged(object sender, EventArgs e)
        {
        }

        private void m_DIAdvancingAngle_Leave(object sender, EventArgs e)
        {
        }

        private void m_DIAdvancingAngle_ValueChanged(object sender, EventArgs e)
        { }

        #endregion

        private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // The tab control has one custom header button; its click opens the defaults menu at
            // the screen position of the mouse.
            popupMenuDefaults.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void m_BSISaveDefaults_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The editors are written to the operation first, so the defaults file holds what is
            // on screen rather than what was last accepted.
            UpdateOperation();
            Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_BSIResetDefaults_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After the file is deleted, the operation still receives the current editor values;
            // the editors themselves are not reloaded.
            Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
            UpdateOperation();
        }

        private void m_LCGArcOptions_CheckedChanged(object sender, bool e)
        {
            // Settings stays null, as set in the designer, until UpdateUI assigns the operation's
            // arc fit settings, so toggling the group before that changes nothing.
            if (this.m_UCArcFitSettings.Settings == null)
                return;

            this.m_UCArcFitSettings.Settings.ApproximateCIPs = e;
            m_UCArcFitSettings.UpdateUI();
        }

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, image collection, tooltip
        /// controller and popup menu, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs: geometry, parameters, links and technology. Notable editor ranges are
        /// contour tolerance 0.0001 to 10, side angle ±180, advancing angle ±100, layer height
        /// ±1000 and layer count 1 to 5000 with floats off. The axis limits, tilt and arc groups
        /// start unchecked, collapsed and disabled. The face selector uses the face set name
        /// SpiralBody.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCRotationSymmetricOffsetsOnSurface));
            this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIStartAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_UCSelectCentralAxis = new MiteVex.LaserTools.CAM.UserControls.UCSelectOperationAxis();
            this.m_UCFaceSelection = new UserControlFaceSetSelection();
            this.m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            this.m_SEPathOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SEShellOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CESInvertPath = new DevExpress.XtraEditors.CheckEdit();
            this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGFaces = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIFaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIReverseToolpath = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISelectRotationAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStartAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIShellOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCOperationParameters = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            this.m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SELayerHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SELayerCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxisLimits = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCIAngleLimits = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIPPathOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGAxisTiltOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLayerParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCILayerHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGArcOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCIArcFitSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
            this.m_LCGLinks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISpiralPitch = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
            this.m_TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
            this.m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).BeginInit();
            this.m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEPathOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEShellOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESInvertPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverseToolpath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectRotationAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShellOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.m_TabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).BeginInit();
            this.m_LCOperationParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).BeginInit();
            this.m_TabLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).BeginInit();
            this.m_LCLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralPitch)).BeginInit();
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
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_24.png"), 144)})});
            this.dpiAwareImageCollection.Owner = this;
            this.dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));
            // 
            // m_TabGeometry
            // 
            this.m_TabGeometry.Controls.Add(this.m_LCGeometry);
            this.m_TabGeometry.Name = "m_TabGeometry";
            resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
            // 
            // m_LCGeometry
            // 
            this.m_LCGeometry.Controls.Add(this.m_DIStartAngle);
            this.m_LCGeometry.Controls.Add(this.m_UCSelectCentralAxis);
            this.m_LCGeometry.Controls.Add(this.m_UCFaceSelection);
            this.m_LCGeometry.Controls.Add(this.m_TBOpName);
            this.m_LCGeometry.Controls.Add(this.m_SEShellOffset);
            this.m_LCGeometry.Controls.Add(this.m_CESInvertPath);
            this.m_LCGeometry.Controls.Add(this.m_SEPathOffset);
            resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
            this.m_LCGeometry.Name = "m_LCGeometry";
            this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(982, 268, 650, 400);
            this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndMaxSize;
            this.m_LCGeometry.Root = this.m_LCGeometryRoot;
            // 
            // m_DIStartAngle
            // 
            this.m_DIStartAngle.AllowFormulaEdit = false;
            this.m_DIStartAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIStartAngle, "m_DIStartAngle");
            this.m_DIStartAngle.MaxValue = 0D;
            this.m_DIStartAngle.MenuManager = this.m_BarMgr;
            this.m_DIStartAngle.MinValue = 0D;
            this.m_DIStartAngle.Name = "m_DIStartAngle";
            this.m_DIStartAngle.NeedSelectAll = false;
            this.m_DIStartAngle.Parameters = null;
            this.m_DIStartAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIStartAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIStartAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIStartAngle.Properties.Buttons"))))});
            this.m_DIStartAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIStartAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIStartAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartAngle.SpeedInput = false;
            this.m_DIStartAngle.StyleController = this.m_LCGeometry;
            this.m_DIStartAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Percentege;
            this.m_DIStartAngle.Value = 0D;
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
            // m_UCSelectCentralAxis
            // 
            resources.ApplyResources(this.m_UCSelectCentralAxis, "m_UCSelectCentralAxis");
            this.m_UCSelectCentralAxis.AxisOperation = null;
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
            // m_SEPathOffset
            // 
            this.m_SEPathOffset.AllowFormulaEdit = false;
            this.m_SEPathOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_SEPathOffset, "m_SEPathOffset");
            this.m_SEPathOffset.MaxValue = 0D;
            this.m_SEPathOffset.MinValue = 0D;
            this.m_SEPathOffset.Name = "m_SEPathOffset";
            this.m_SEPathOffset.NeedSelectAll = false;
            this.m_SEPathOffset.Parameters = null;
            this.m_SEPathOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEPathOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SEPathOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SEPathOffset.Properties.Buttons"))))});
            this.m_SEPathOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SEPathOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEPathOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SEPathOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEPathOffset.Properties.MaskSettings.Set("mask", "####0.000");
            this.m_SEPathOffset.Properties.MaskSettings.Set("culture", null);
            this.m_SEPathOffset.SpeedInput = false;
            this.m_SEPathOffset.StyleController = this.m_LCGeometry;
            this.m_SEPathOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SEPathOffset.Value = 1D;
            // 
            // m_SEShellOffset
            // 
            this.m_SEShellOffset.AllowFormulaEdit = false;
            this.m_SEShellOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_SEShellOffset, "m_SEShellOffset");
            this.m_SEShellOffset.MaxValue = 0D;
            this.m_SEShellOffset.MinValue = 0D;
            this.m_SEShellOffset.Name = "m_SEShellOffset";
            this.m_SEShellOffset.NeedSelectAll = false;
            this.m_SEShellOffset.Parameters = null;
            this.m_SEShellOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEShellOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SEShellOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SEShellOffset.Properties.Buttons"))))});
            this.m_SEShellOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SEShellOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEShellOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SEShellOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEShellOffset.Properties.MaskSettings.Set("mask", "0.000");
            this.m_SEShellOffset.Properties.MaskSettings.Set("culture", null);
            this.m_SEShellOffset.SpeedInput = false;
            this.m_SEShellOffset.StyleController = this.m_LCGeometry;
            this.m_SEShellOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SEShellOffset.Value = 0D;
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
            this.m_LCGeometryRoot.Size = new System.Drawing.Size(323, 635);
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
            this.m_LCGFaces.Size = new System.Drawing.Size(319, 201);
            // 
            // m_LCIFaces
            // 
            this.m_LCIFaces.Control = this.m_UCFaceSelection;
            this.m_LCIFaces.Location = new System.Drawing.Point(0, 0);
            this.m_LCIFaces.Name = "m_LCIFaces";
            this.m_LCIFaces.Size = new System.Drawing.Size(313, 174);
            this.m_LCIFaces.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCIFaces.TextVisible = false;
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
            // m_LCISelectRotationAxis
            // 
            this.m_LCISelectRotationAxis.Control = this.m_UCSelectCentralAxis;
            this.m_LCISelectRotationAxis.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectRotationAxis.Name = "m_LCISelectRotationAxis";
            this.m_LCISelectRotationAxis.Size = new System.Drawing.Size(313, 52);
            this.m_LCISelectRotationAxis.TextVisible = false;
            // 
            // m_LCIStartAngle
            // 
            this.m_LCIStartAngle.Control = this.m_DIStartAngle;
            this.m_LCIStartAngle.Location = new System.Drawing.Point(0, 72);
            this.m_LCIStartAngle.Name = "m_LCIStartAngle";
            this.m_LCIStartAngle.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCIStartAngle, "m_LCIStartAngle");
            this.m_LCIStartAngle.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCIShellOffset
            // 
            this.m_LCIShellOffset.Control = this.m_SEShellOffset;
            resources.ApplyResources(this.m_LCIShellOffset, "m_LCIShellOffset");
            this.m_LCIShellOffset.Location = new System.Drawing.Point(0, 48);
            this.m_LCIShellOffset.Name = "m_LCIShellOffset";
            this.m_LCIShellOffset.Size = new System.Drawing.Size(313, 24);
            this.m_LCIShellOffset.TextSize = new System.Drawing.Size(83, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 427);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(319, 204);
            // 
            // m_TabParameters
            // 
            this.m_TabParameters.Controls.Add(this.m_LCOperationParameters);
            this.m_TabParameters.Name = "m_TabParameters";
            resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
            // 
            // m_LCOperationParameters
            // 
            this.m_LCOperationParameters.Controls.Add(this.m_UCArcFitSettings);
            this.m_LCOperationParameters.Controls.Add(this.m_DIConnectionFeed);
            this.m_LCOperationParameters.Controls.Add(this.m_DISafeRetractFeed);
            this.m_LCOperationParameters.Controls.Add(this.m_DISafeRetractDistance);
            this.m_LCOperationParameters.Controls.Add(this.m_DIContourTolerance);
            this.m_LCOperationParameters.Controls.Add(this.m_UCAngleLimits);
            this.m_LCOperationParameters.Controls.Add(this.m_DISideAngle);
            this.m_LCOperationParameters.Controls.Add(this.m_DIAdvancingAngle);
            this.m_LCOperationParameters.Controls.Add(this.m_SELayerHeight);
            this.m_LCOperationParameters.Controls.Add(this.m_SELayerCount);
            resources.ApplyResources(this.m_LCOperationParameters, "m_LCOperationParameters");
            this.m_LCOperationParameters.Name = "m_LCOperationParameters";
            this.m_LCOperationParameters.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndMaxSize;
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
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DISideAngle.MaxValue = 180D;
            this.m_DISideAngle.MinValue = -180D;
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
            180,
            0,
            0,
            0});
            this.m_DISideAngle.Properties.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.m_DISideAngle.SpeedInput = false;
            this.m_DISideAngle.StyleController = this.m_LCOperationParameters;
            this.m_DISideAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Percentege;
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
            this.m_DIAdvancingAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Percentege;
            this.m_DIAdvancingAngle.Value = 0D;
            this.m_DIAdvancingAngle.ValueChanged += new System.EventHandler(this.m_DIAdvancingAngle_ValueChanged);
            this.m_DIAdvancingAngle.Leave += new System.EventHandler(this.m_DIAdvancingAngle_Leave);
            // 
            // m_SELayerHeight
            // 
            this.m_SELayerHeight.AllowFormulaEdit = false;
            this.m_SELayerHeight.CustomSuffix = "";
            resources.ApplyResources(this.m_SELayerHeight, "m_SELayerHeight");
            this.m_SELayerHeight.MaxValue = 1000D;
            this.m_SELayerHeight.MinValue = -1000D;
            this.m_SELayerHeight.Name = "m_SELayerHeight";
            this.m_SELayerHeight.NeedSelectAll = false;
            this.m_SELayerHeight.Parameters = null;
            this.m_SELayerHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SELayerHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SELayerHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerHeight.Properties.Buttons"))))});
            this.m_SELayerHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SELayerHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerHeight.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SELayerHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerHeight.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_SELayerHeight.Properties.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.m_SELayerHeight.SpeedInput = false;
            this.m_SELayerHeight.StyleController = this.m_LCOperationParameters;
            this.m_SELayerHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SELayerHeight.Value = 0.8D;
            // 
            // m_SELayerCount
            // 
            this.m_SELayerCount.AllowFormulaEdit = false;
            this.m_SELayerCount.CustomSuffix = "";
            resources.ApplyResources(this.m_SELayerCount, "m_SELayerCount");
            this.m_SELayerCount.MaxValue = 5000D;
            this.m_SELayerCount.MinValue = 1D;
            this.m_SELayerCount.Name = "m_SELayerCount";
            this.m_SELayerCount.NeedSelectAll = false;
            this.m_SELayerCount.Parameters = null;
            this.m_SELayerCount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SELayerCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SELayerCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerCount.Properties.Buttons"))))});
            this.m_SELayerCount.Properties.DisplayFormat.FormatString = "0 mm";
            this.m_SELayerCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerCount.Properties.EditFormat.FormatString = "0 mm";
            this.m_SELayerCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerCount.Properties.IsFloatValue = false;
            this.m_SELayerCount.Properties.MaxLength = 4;
            this.m_SELayerCount.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.m_SELayerCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_SELayerCount.Properties.NullText = resources.GetString("m_SELayerCount.Properties.NullText");
            this.m_SELayerCount.SpeedInput = false;
            this.m_SELayerCount.StyleController = this.m_LCOperationParameters;
            this.m_SELayerCount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SELayerCount.Value = 1D;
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
            this.m_LCGLayerParameters,
            this.m_LCGArcOptions});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(323, 635);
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
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(105, 13);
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
            this.m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            this.m_LCISafeRetractDistance.Control = this.m_DISafeRetractDistance;
            this.m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            this.m_LCISafeRetractDistance.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            this.m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCGAxisLimits
            // 
            this.m_LCGAxisLimits.Checked = false;
            this.m_LCGAxisLimits.CheckOptionVisible = true;
            this.m_LCGAxisLimits.Enabled = false;
            this.m_LCGAxisLimits.ExpandButtonVisible = true;
            this.m_LCGAxisLimits.Expanded = false;
            this.m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAngleLimits});
            this.m_LCGAxisLimits.Location = new System.Drawing.Point(0, 285);
            this.m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            this.m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisLimits.Size = new System.Drawing.Size(319, 30);
            resources.ApplyResources(this.m_LCGAxisLimits, "m_LCGAxisLimits");
            // 
            // m_LCIAngleLimits
            // 
            this.m_LCIAngleLimits.Control = this.m_UCAngleLimits;
            this.m_LCIAngleLimits.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAngleLimits.Name = "m_LCIAngleLimits";
            this.m_LCIAngleLimits.Size = new System.Drawing.Size(313, 187);
            this.m_LCIAngleLimits.TextVisible = false;
            // 
            // m_LCGPathOptions
            // 
            this.m_LCGPathOptions.ExpandButtonVisible = true;
            this.m_LCGPathOptions.ExpandOnDoubleClick = true;
            this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPPathOptions});
            this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 174);
            this.m_LCGPathOptions.Name = "m_LCGPathOptions";
            this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPathOptions.Size = new System.Drawing.Size(319, 51);
            resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCIPPathOptions
            // 
            this.m_LCIPPathOptions.Control = this.m_DIContourTolerance;
            this.m_LCIPPathOptions.Location = new System.Drawing.Point(0, 0);
            this.m_LCIPPathOptions.Name = "m_LCIPPathOptions";
            this.m_LCIPPathOptions.Size = new System.Drawing.Size(313, 24);
            resources.ApplyResources(this.m_LCIPPathOptions, "m_LCIPPathOptions");
            this.m_LCIPPathOptions.TextSize = new System.Drawing.Size(105, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(319, 316);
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
            this.m_LCIAdvancingAngle});
            this.m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 255);
            this.m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
            this.m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisTiltOptions.Size = new System.Drawing.Size(319, 30);
            resources.ApplyResources(this.m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            // 
            // m_LCISideAngle
            // 
            this.m_LCISideAngle.Control = this.m_DISideAngle;
            resources.ApplyResources(this.m_LCISideAngle, "m_LCISideAngle");
            this.m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
            this.m_LCISideAngle.Name = "m_LCISideAngle";
            this.m_LCISideAngle.Size = new System.Drawing.Size(313, 24);
            this.m_LCISideAngle.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            this.m_LCIAdvancingAngle.Control = this.m_DIAdvancingAngle;
            resources.ApplyResources(this.m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            this.m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            this.m_LCIAdvancingAngle.Size = new System.Drawing.Size(313, 24);
            this.m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCGLayerParameters
            // 
            resources.ApplyResources(this.m_LCGLayerParameters, "m_LCGLayerParameters");
            this.m_LCGLayerParameters.ExpandButtonVisible = true;
            this.m_LCGLayerParameters.ExpandOnDoubleClick = true;
            this.m_LCGLayerParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILayerHeight,
            this.m_LCILayerCount});
            this.m_LCGLayerParameters.Location = new System.Drawing.Point(0, 99);
            this.m_LCGLayerParameters.Name = "m_LCGLayerParameters";
            this.m_LCGLayerParameters.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGLayerParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLayerParameters.Size = new System.Drawing.Size(319, 75);
            // 
            // m_LCILayerHeight
            // 
            this.m_LCILayerHeight.Control = this.m_SELayerHeight;
            resources.ApplyResources(this.m_LCILayerHeight, "m_LCILayerHeight");
            this.m_LCILayerHeight.Location = new System.Drawing.Point(0, 24);
            this.m_LCILayerHeight.Name = "m_LCILayerHeight";
            this.m_LCILayerHeight.Size = new System.Drawing.Size(313, 24);
            this.m_LCILayerHeight.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCILayerCount
            // 
            this.m_LCILayerCount.Control = this.m_SELayerCount;
            resources.ApplyResources(this.m_LCILayerCount, "m_LCILayerCount");
            this.m_LCILayerCount.Location = new System.Drawing.Point(0, 0);
            this.m_LCILayerCount.Name = "m_LCILayerCount";
            this.m_LCILayerCount.Size = new System.Drawing.Size(313, 24);
            this.m_LCILayerCount.TextSize = new System.Drawing.Size(105, 13);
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
            this.m_LCGArcOptions.Location = new System.Drawing.Point(0, 225);
            this.m_LCGArcOptions.Name = "m_LCGArcOptions";
            this.m_LCGArcOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGArcOptions.Size = new System.Drawing.Size(319, 30);
            resources.ApplyResources(this.m_LCGArcOptions, "m_LCGArcOptions");
            this.m_LCGArcOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGArcOptions_CheckedChanged);
            // 
            // m_LCIArcFitSettings
            // 
            this.m_LCIArcFitSettings.Control = this.m_UCArcFitSettings;
            this.m_LCIArcFitSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIArcFitSettings.Name = "m_LCIArcFitSettings";
            this.m_LCIArcFitSettings.Size = new System.Drawing.Size(313, 125);
            this.m_LCIArcFitSettings.TextVisible = false;
            // 
            // m_TabLinks
            // 
            this.m_TabLinks.Controls.Add(this.m_LCLinks);
            this.m_TabLinks.Name = "m_TabLinks";
            resources.ApplyResources(this.m_TabLinks, "m_TabLinks");
            // 
            // m_LCLinks
            // 
            this.m_LCLinks.Controls.Add(this.m_UCConnectionSettings);
            resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
            this.m_LCLinks.Name = "m_LCLinks";
            this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndMaxSize;
            this.m_LCLinks.Root = this.m_LCGLinks;
            // 
            // m_UCConnectionSettings
            // 
            resources.ApplyResources(this.m_UCConnectionSettings, "m_UCConnectionSettings");
            this.m_UCConnectionSettings.AxisParent = null;
            this.m_UCConnectionSettings.Command = null;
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
            this.layoutControlItem6,
            this.emptySpaceItem3});
            this.m_LCGLinks.Name = "m_LCGLinks";
            this.m_LCGLinks.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGLinks.Size = new System.Drawing.Size(323, 764);
            this.m_LCGLinks.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_UCConnectionSettings;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(319, 750);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 750);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(319, 10);
            // 
            // m_TabTechnology
            // 
            this.m_TabTechnology.Controls.Add(this.m_LayoutControlTool);
            this.m_TabTechnology.Name = "m_TabTechnology";
            resources.ApplyResources(this.m_TabTechnology, "m_TabTechnology");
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
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndMaxSize;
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
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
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
            this.m_DILeadOutFeed.SpeedInput = true;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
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
            this.m_DILeadInFeed.SpeedInput = true;
            this.m_DILeadInFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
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
            this.m_DIContourFeed.SpeedInput = true;
            this.m_DIContourFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DIPathWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_LCToolRoot.Size = new System.Drawing.Size(323, 635);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(319, 433);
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectRotationAxis});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 225);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(319, 79);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIReverseToolpath,
            this.m_LCISpiralPitch,
            this.m_LCIShellOffset,
            this.m_LCIStartAngle});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 304);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(319, 123);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // m_LCISpiralPitch
            // 
            this.m_LCISpiralPitch.Control = this.m_SEPathOffset;
            resources.ApplyResources(this.m_LCISpiralPitch, "m_LCISpiralPitch");
            this.m_LCISpiralPitch.Location = new System.Drawing.Point(0, 24);
            this.m_LCISpiralPitch.Name = "m_LCISpiralPitch";
            this.m_LCISpiralPitch.Size = new System.Drawing.Size(313, 24);
            this.m_LCISpiralPitch.TextSize = new System.Drawing.Size(83, 13);
            // 
            // SCRotationSymmetricOffsetsOnSurface
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "SCRotationSymmetricOffsetsOnSurface";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
            this.m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEPathOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEShellOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESInvertPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverseToolpath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectRotationAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShellOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).EndInit();
            this.m_LCOperationParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).EndInit();
            this.m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).EndInit();
            this.m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralPitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Designer container for non-visual components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl m_TabControl;
        private DevExpress.XtraTab.XtraTabPage m_TabTechnology;
        private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
        private DevExpress.XtraTab.XtraTabPage m_TabParameters;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControlTool;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCToolRoot;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPathWidth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWeldingParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathWidth;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTechnology;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboSpotType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpotType;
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
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperationParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPPathOptions;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private DevExpress.Utils.ToolTipController toolTipController;
        private CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        /// <summary>
        /// Its checked state decides in UpdateOperation whether the angle limits control's values
        /// are kept or reset.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleLimits;
        private DevExpress.XtraLayout.LayoutControl m_LCOperationParameters;
        /// <summary>
        /// Root layout group of the parameters tab, holding the parameter, layer, path, arc, tilt
        /// and axis limit groups.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabPage m_TabLinks;
        private DevExpress.XtraLayout.LayoutControl m_LCLinks;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLinks;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISideAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngle;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngle;
        /// <summary>
        /// Checked state decides whether the side and advancing angles are stored or replaced by 0.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGAxisTiltOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngle;
        private UserControlFaceSetSelection m_UCFaceSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFaces;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGFaces;
        /// <summary>
        /// Edits PathOffset; it sits in the layout item m_LCISpiralPitch.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SEPathOffset;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SEShellOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIShellOffset;
        private DevExpress.XtraBars.BarButtonItem m_BSISaveDefaults;
        private DevExpress.XtraBars.BarButtonItem m_BSIResetDefaults;
        /// <summary>
        /// Holds the Save Defaults and Reset Defaults items and is shown from the tab header
        /// button.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SELayerHeight;
        /// <summary>
        /// Whole-number editor whose value is converted to an int for LayerCount.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SELayerCount;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLayerParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerCount;
        private DevExpress.XtraEditors.CheckEdit m_CESInvertPath;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIReverseToolpath;
        /// <summary>
        /// Receives the operation through AxisOperation in OnCommandSet and is cleaned up on OK,
        /// finish and cancel.
        /// </summary>
        private CAM.UserControls.UCSelectOperationAxis m_UCSelectCentralAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectRotationAxis;
        private CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        /// <summary>
        /// Its checked state is copied into ArcFitSettings.ApproximateCIPs on update and pushed to
        /// the arc fit control whenever it changes.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGArcOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIArcFitSettings;
        /// <summary>
        /// Edits the operation's connection settings on the Links tab; it is given the command so
        /// it can work with rotary joint motions, and it is cleaned up on finish and cancel.
        /// </summary>
        private CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIStartAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStartAngle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Layout item that shows m_SEPathOffset inside the second geometry group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpiralPitch;
    }
}
