/*
 * Provides a side panel for editing a laser weld operation owned by a LaserWeldOperationCommand.
 * When a command is attached, OnCommandSet subscribes to its contour events, gives the command to
 * the child contour controls, and calls UpdateUI to copy the operation's values into the editors.
 * UpdateOperation copies the editor values back; it runs before Accept on OK and before the
 * defaults file is written. Contour, edge and face focus changes rebuild the viewport highlight
 * from the current selections. A custom tab-header button opens a popup with save-defaults,
 * reset-defaults and an access-management entry that is limited to administrators.
 */
using MiteVex.LaserTools.Core.Help;
using System;
using System.Windows.Forms;

using DevExpress.XtraVerticalGrid.Rows;

using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.AppCore.Security;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.UserControls;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.PostProcessing;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// The command is held in the base class's m_Command field and exposed through the Command
    /// property below. Every handler reads the operation through Command.Operation, so none of them
    /// can run usefully until OnCommandSet has been called.
    /// </summary>
    public class SCLaserSpotWelding : CommandSideControlBase
    {
        private bool m_UpdatingContoursAndEdges;

        /// <summary>
        /// Owns the non-visual components created with it: the image collection, bar manager,
        /// tooltip controller and popup menu. Dispose releases them.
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
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourDetails;
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraEditors.CheckEdit m_CBEnableArcs;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEnableArcMoves;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperationParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        /// <summary>
        /// The designer limits this editor to 0.0001–10 mm and sets its default to 0.01 mm. That
        /// default stays until UpdateUI loads the operation's ContourTolerance.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourTolerance;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private DevExpress.Utils.ToolTipController toolTipController;
        private MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl m_LCOperationParameters;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabPage m_TabLinks;
        private DevExpress.XtraLayout.LayoutControl m_LCLinks;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLinks;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The designer limits this editor to −100..100 degrees. Its ValueChanged and Leave
        /// handlers write the value straight into the operation, so it does not wait for OK.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISideAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngle;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngle;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisTiltOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngle;
        /// <summary>
        /// This item and the two below are the only links in popupMenuDefaults, which opens from
        /// the tab control's custom header button.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem m_BSISaveDefaults;
        private DevExpress.XtraBars.BarButtonItem m_BSIResetDefaults;
        private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
        private UCContourDetails m_UCContourDetails;
        private UCContourSelection m_UCContourSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourDetails;
        private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The designer sets a minimum of 0.1 mm and a default of 0.5 mm. UpdateOperation writes
        /// the value to Operation.MaxFaceDistance.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxFaceDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxFaceDistance;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGArcOptions;
        private DevExpress.XtraBars.BarButtonItem m_BSIAccessManagement;
        private MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        public SCLaserSpotWelding()
            : base()
        {
            InitializeComponent();
            HelpManager.SetSuperTooltips(this);
        }

        public LaserWeldOperationCommand Command
        {
            get
            {
                // The `as` cast yields null when m_Command is not a LaserWeldOperationCommand.
                // Every member that dereferences Command would then throw.
                return m_Command as LaserWeldOperationCommand;
            }
        }

        private void m_BSIResetDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the defaults file is removed here. The following UpdateOperation copies the
            // editors into the operation again, so the values shown in the panel stay in effect.
            Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
            UpdateOperation();
        }

        private void m_BSISaveDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editors are copied into the operation first. This way the file receives what the
            // panel shows, not the operation's earlier values.
            UpdateOperation();
            Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_CBEnableArcs_CheckedChanged(object sender, EventArgs e)
        {
            // Arc-fit settings can be edited only while arc generation is checked. Toggling the
            // box changes no operation value until UpdateOperation runs.
            m_UCArcFitSettings.Enabled = m_CBEnableArcs.Checked;
        }

        private void m_DIAdvancingAngle_Leave(object sender, EventArgs e)
        {
            // Repeats the ValueChanged assignment when focus leaves the editor. Either way the
            // operation's AdvancingAngle follows the editor before OK.
            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        private void m_DIAdvancingAngle_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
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

        private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // MousePosition is the cursor's screen position, so the defaults menu opens where the
            // header button was clicked.
            popupMenuDefaults.ShowPopup(MousePosition);
        }

        void UpdateOKEnabled()
        {
            // OK is enabled only when at least one contour is selected. This is recalculated on
            // command set and on every ContoursAdded or ContoursRemoved event.
            ButtonOKEnabled = Command.Contours.Count > 0;
        }

        void UpdateOperation()
        {
            // Arc fit, ramping and connection settings follow one pattern. The operation takes the
            // child control's settings object, then the child's UpdateSettings is called. UpdateUI
            // does the reverse: it assigns the operation's object to the child, then calls the
            // child's UpdateUI.
            Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
            m_UCArcFitSettings.UpdateSettings();

            Command.Operation.RampingSettings = m_UCContourDetails.RampingSettings;
            m_UCContourDetails.UpdateSettings();

            // Connection settings are replaced only when the operation already has some. A null
            // value stays null and the connection control is not asked to update.
            if (Command.Operation.ConnectionSettings != null)
            {
                Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
                m_UCConnectionSettings.UpdateSettings();
            }

            // Safe retract distance, safe retract feed and connection feed are loaded in UpdateUI
            // and written back here.
            Command.Operation.SafeRetractDistance = m_DISafeRetractDistance.Value;
            Command.Operation.SafeRetractFeed = m_DISafeRetractFeed.Value;
            Command.Operation.ConnectionFeed = m_DIConnectionFeed.Value;
            // The text box content is copied as typed; an empty name is not rejected here.
            Command.Operation.Name = m_TBOpName.Text;
            Command.Operation.GenerateArcs = m_CBEnableArcs.Checked;
            Command.Operation.MaxFaceDistance = m_DIMaxFaceDistance.Value;
            Command.Operation.ContourTolerance = m_DIContourTolerance.Value;
            // The angles are written again even though their handlers already keep them current.
            // This guarantees OK and save-defaults see the editor values.
            Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
            Command.Operation.SideAngle = m_DISideAngle.Value;
            Command.Operation.ContourFeed = m_DIContourFeed.Value;
            Command.Operation.LeadInFeed = m_DILeadInFeed.Value;
            Command.Operation.LeadOutFeed = m_DILeadOutFeed.Value;

        }

        protected override void OnButtonOKClick()
        {
            // The editors must be copied into the operation before Accept. Otherwise Accept would
            // act on the values loaded by UpdateUI.
            UpdateOperation();

            Command.Accept();
        }
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // These two subscriptions are what keeps the OK button's enabled state in step with
            // the command's contour list.
            Command.ContoursAdded += Command_ContoursAdded;
            Command.ContoursRemoved += Command_ContoursRemoved;

            // Both contour controls get the command before UpdateUI. Their later events can then
            // read and highlight its contours.
            m_UCContourSelection.Command = Command as LaserWeldOperationCommand;
            m_UCContourDetails.Command = Command as LaserWeldOperationCommand;

            UpdateUI();

            // Runs after UpdateUI so OK reflects the contour count of the newly attached command.
            UpdateOKEnabled();

        }

        void UpdateUI()
        {
            // With no operation, every editor keeps its designer default, for example 250 for
            // contour feed and 150 for lead-in and lead-out feed.
            if (Command.Operation != null)
            {
                m_TBOpName.Text = Command.Operation.Name;
                m_CBEnableArcs.Checked = Command.Operation.GenerateArcs;

                m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
                m_UCArcFitSettings.UpdateUI();

                m_UCContourDetails.RampingSettings = Command.Operation.RampingSettings;
                m_UCContourDetails.UpdateUI();

                m_DISafeRetractDistance.Value = Command.Operation.SafeRetractDistance;
                m_DISafeRetractFeed.Value = Command.Operation.SafeRetractFeed;
                m_DIConnectionFeed.Value = Command.Operation.ConnectionFeed;
                m_DIContourFeed.Value = Command.Operation.ContourFeed;
                m_DILeadInFeed.Value = Command.Operation.LeadInFeed;
                m_DILeadOutFeed.Value = Command.Operation.LeadOutFeed;
                m_DIContourTolerance.Value = Command.Operation.ContourTolerance;
                m_DIMaxFaceDistance.Value = Command.Operation.MaxFaceDistance;

                // ConnectionSettings is dereferenced here without a check, so it must be non-null
                // whenever Operation is. Missing Project or Part values on the path and region
                // approach-retract settings are filled from the operation; existing ones are kept.
                if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
                    Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project = Command.Operation.Project;

                if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
                    Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part = Command.Operation.Part;

                if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
                    Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project = Command.Operation.Project;

                if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
                    Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part = Command.Operation.Part;

                // Settings and Command are both assigned before the control's UpdateUI, so its
                // refresh sees the filled-in approach-retract settings.
                m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;
                m_UCConnectionSettings.Command = Command;
                m_UCConnectionSettings.UpdateUI();

                m_UCAngleLimits.Project = Command.Operation.Project;
                m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;

                // The angles are set last. If setting Value raises ValueChanged, the handlers
                // write the same value back to the operation, which leaves it unchanged.
                m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngle;
                m_DISideAngle.Value = Command.Operation.SideAngle;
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
            // The details panel shows the command's current contour. The highlight is then cleared
            // and rebuilt from the selected contours plus the edges and faces focused in the
            // details panel.
            m_UCContourDetails.Contour = Command.Contour;

            Command.ClearHighlight();

            Command.HighlightContours(m_UCContourSelection.GetContourSelection(),
                                      m_UCContourDetails.GetSelectedEdges(),
                                      m_UCContourDetails.GetSelectedFaces());

            // Redraws the start and end markers for the contours after the focus change.
            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourSelection_FocusedContourReversed(object sender, System.EventArgs e)
        {
            // Reversing a contour changes its data, so the details panel is refreshed and the
            // start and end markers are redrawn.
            m_UCContourDetails.RefreshContourData();

            Command.UpdateContourStartEndPoints(true);
        }

        private void m_UCContourDetails_FocusedFaceChanged(object sender, System.EventArgs e)
        {
            // Face and edge focus changes rebuild the same highlight as a contour change, from all
            // three current selections.
            Command.ClearHighlight();

            Command.HighlightContours(m_UCContourSelection.GetContourSelection(),
                                        m_UCContourDetails.GetSelectedEdges(),
                                        m_UCContourDetails.GetSelectedFaces());

            // Regen rebuilds the viewport's entity graphics from the new highlight, and Invalidate
            // schedules the repaint.
            Command.Viewport.Entities.Regen();
            Command.Viewport.Invalidate();
        }

        private void m_UCContourDetails_FocusedEdgeChanged(object sender, System.EventArgs e)
        {
            Command.ClearHighlight();

            Command.HighlightContours(m_UCContourSelection.GetContourSelection(),
                                        m_UCContourDetails.GetSelectedEdges(),
                                        m_UCContourDetails.GetSelectedFaces());

            Command.Viewport.Entities.Regen();
            Command.Viewport.Invalidate();
        }

        private void m_BSIAccessManagement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any role other than Administrator gets an information message and returns before the
            // dialog is created.
            if (UIAccessManager.Instance.CurrentRole != UserRole.Administrator)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Nur Administratoren dürfen die Zugriffsverwaltung öffnen.", "Zugriff", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The using block disposes the editor form once the modal dialog closes. FindForm
            // supplies the hosting form as its owner.
            using (var frm = new frmAccessEditorForm(this))
            {
                frm.ShowDialog(FindForm());
            }
            // Access rules are reapplied to this panel after editing. Any exception thrown by
            // Apply is discarded, so the click handler always returns normally.
            try { UIAccessManager.Instance.Apply(this); } catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs in order: Geometry, Parameters, Links and Technology. It also builds
        /// the three-item defaults popup and attaches every event handler used above.
        /// BeginInit/SuspendLayout calls are paired with EndInit/ResumeLayout at the end, so
        /// property changes are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaserSpotWelding));
            m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(components);
            m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            m_UCContourDetails = new UCContourDetails();
            m_UCContourSelection = new UCContourSelection();
            m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            m_BarMgr = new DevExpress.XtraBars.BarManager(components);
            m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
            m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
            m_BSIAccessManagement = new DevExpress.XtraBars.BarButtonItem();
            m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIContourSelection = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContourDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIContourDetails = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            m_LCOperationParameters = new DevExpress.XtraLayout.LayoutControl();
            m_DIMaxFaceDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DISafeRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DISafeRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_CBEnableArcs = new DevExpress.XtraEditors.CheckEdit();
            m_DIContourTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGAxisLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIContourTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIMaxFaceDistance = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCGAxisTiltOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGArcOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIEnableArcMoves = new DevExpress.XtraLayout.LayoutControlItem();
            m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
            m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
            m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
            m_LCGLinks = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_TabTechnology = new DevExpress.XtraTab.XtraTabPage();
            m_LayoutControlTool = new DevExpress.XtraLayout.LayoutControl();
            m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_ComboTechnologyType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_ComboSpotType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_DIPathWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_LCToolRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCGWeldingParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIPathWidth = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISpotType = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGTechnology = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCITechType = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIContourFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILeadInFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILeadOutFeed = new DevExpress.XtraLayout.LayoutControlItem();
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(components);
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(m_TabControl)).BeginInit();
            m_TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dpiAwareImageCollection)).BeginInit();
            m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_LCGeometry)).BeginInit();
            m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContourDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIOpName)).BeginInit();
            m_TabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_LCOperationParameters)).BeginInit();
            m_LCOperationParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_DIMaxFaceDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIConnectionFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DISafeRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DISafeRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_CBEnableArcs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIContourTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DISideAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIAdvancingAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGOperationParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnectionFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISafeRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISafeRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGAxisLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMaxFaceDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGAxisTiltOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISideAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIAdvancingAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGArcOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIEnableArcMoves)).BeginInit();
            m_TabLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_LCLinks)).BeginInit();
            m_LCLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_LCGLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            m_TabTechnology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_LayoutControlTool)).BeginInit();
            m_LayoutControlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_DILeadOutFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DILeadInFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIContourFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboTechnologyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboSpotType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIPathWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCToolRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGWeldingParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIPathWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISpotType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITechType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILeadInFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILeadOutFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            SuspendLayout();
            // 
            // m_TabControl
            // 
            m_TabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
                new DevExpress.XtraTab.Buttons.CustomHeaderButton()});
            resources.ApplyResources(m_TabControl, "m_TabControl");
            m_TabControl.Images = dpiAwareImageCollection;
            m_TabControl.Name = "m_TabControl";
            m_TabControl.SelectedTabPage = m_TabGeometry;
            m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                m_TabGeometry,
                m_TabParameters,
                m_TabLinks,
                m_TabTechnology});
            m_TabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(m_TabControl_CustomHeaderButtonClick);
            // 
            // dpiAwareImageCollection
            // 
            dpiAwareImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
                new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_24.png"), 144)})});
            dpiAwareImageCollection.Owner = this;
            dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));
            // 
            // m_TabGeometry
            // 
            m_TabGeometry.Controls.Add(m_LCGeometry);
            m_TabGeometry.Name = "m_TabGeometry";
            resources.ApplyResources(m_TabGeometry, "m_TabGeometry");
            // 
            // m_LCGeometry
            // 
            m_LCGeometry.Controls.Add(m_UCContourDetails);
            m_LCGeometry.Controls.Add(m_UCContourSelection);
            m_LCGeometry.Controls.Add(m_TBOpName);
            resources.ApplyResources(m_LCGeometry, "m_LCGeometry");
            m_LCGeometry.Name = "m_LCGeometry";
            m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1298, 161, 1348, 1158);
            m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            m_LCGeometry.Root = m_LCGeometryRoot;
            // 
            // m_UCContourDetails
            // 
            m_UCContourDetails.Command = null;
            m_UCContourDetails.Contour = null;
            m_UCContourDetails.EdgesTreeVisible = true;
            m_UCContourDetails.FacesTreeVisible = true;
            m_UCContourDetails.FocusedEdge = null;
            m_UCContourDetails.FocusedFace = null;
            m_UCContourDetails.GeometryExpanded = false;
            resources.ApplyResources(m_UCContourDetails, "m_UCContourDetails");
            m_UCContourDetails.Name = "m_UCContourDetails";
            m_UCContourDetails.RampingEnabled = true;
            m_UCContourDetails.RampingExpanded = false;
            m_UCContourDetails.RampingSettings = null;
            m_UCContourDetails.SelectButtonsVisible = false;
            m_UCContourDetails.FocusedEdgeChanged += new System.EventHandler(m_UCContourDetails_FocusedEdgeChanged);
            m_UCContourDetails.FocusedFaceChanged += new System.EventHandler(m_UCContourDetails_FocusedFaceChanged);
            // 
            // m_UCContourSelection
            // 
            resources.ApplyResources(m_UCContourSelection, "m_UCContourSelection");
            m_UCContourSelection.Name = "m_UCContourSelection";
            m_UCContourSelection.ShowContourPoints = false;
            m_UCContourSelection.ShowGlobalContourOverlap = true;
            m_UCContourSelection.FocusedContourChanged += new System.EventHandler(m_UCContourSelection_FocusedContourChanged);
            m_UCContourSelection.FocusedContourReversed += new System.EventHandler(m_UCContourSelection_FocusedContourReversed);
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
            m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                m_BSISaveDefaults,
                m_BSIResetDefaults,
                m_BSIAccessManagement});
            m_BarMgr.MaxItemId = 16;
            // 
            // m_BSISaveDefaults
            // 
            resources.ApplyResources(m_BSISaveDefaults, "m_BSISaveDefaults");
            m_BSISaveDefaults.Id = 13;
            m_BSISaveDefaults.Name = "m_BSISaveDefaults";
            m_BSISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BSISaveDefaults_ItemClick);
            // 
            // m_BSIResetDefaults
            // 
            resources.ApplyResources(m_BSIResetDefaults, "m_BSIResetDefaults");
            m_BSIResetDefaults.Id = 14;
            m_BSIResetDefaults.Name = "m_BSIResetDefaults";
            m_BSIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BSIResetDefaults_ItemClick);
            // 
            // m_BSIAccessManagement
            // 
            resources.ApplyResources(m_BSIAccessManagement, "m_BSIAccessManagement");
            m_BSIAccessManagement.Id = 15;
            m_BSIAccessManagement.Name = "m_BSIAccessManagement";
            m_BSIAccessManagement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(m_BSIAccessManagement_ItemClick);
            // 
            // m_LCGeometryRoot
            // 
            m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGeometryRoot.GroupBordersVisible = false;
            m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCGContours,
                m_LCIOpName,
                emptySpaceItem4,
                m_LCGContourDetails});
            m_LCGeometryRoot.Name = "Root";
            m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGeometryRoot.Size = new System.Drawing.Size(316, 684);
            m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCGContours
            // 
            resources.ApplyResources(m_LCGContours, "m_LCGContours");
            m_LCGContours.ExpandButtonVisible = true;
            m_LCGContours.ExpandOnDoubleClick = true;
            m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCIContourSelection});
            m_LCGContours.Location = new System.Drawing.Point(0, 24);
            m_LCGContours.Name = "m_LCGContours";
            m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContours.Size = new System.Drawing.Size(316, 173);
            // 
            // m_LCIContourSelection
            // 
            m_LCIContourSelection.Control = m_UCContourSelection;
            m_LCIContourSelection.Location = new System.Drawing.Point(0, 0);
            m_LCIContourSelection.Name = "m_LCIContourSelection";
            m_LCIContourSelection.Size = new System.Drawing.Size(310, 146);
            m_LCIContourSelection.TextVisible = false;
            // 
            // m_LCGContourDetails
            // 
            m_LCGContourDetails.ExpandButtonVisible = true;
            m_LCGContourDetails.ExpandOnDoubleClick = true;
            m_LCGContourDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCIContourDetails});
            m_LCGContourDetails.Location = new System.Drawing.Point(0, 197);
            m_LCGContourDetails.Name = "m_LCGContourDetails";
            m_LCGContourDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContourDetails.Size = new System.Drawing.Size(316, 236);
            resources.ApplyResources(m_LCGContourDetails, "m_LCGContourDetails");
            // 
            // m_LCIContourDetails
            // 
            m_LCIContourDetails.Control = m_UCContourDetails;
            m_LCIContourDetails.Location = new System.Drawing.Point(0, 0);
            m_LCIContourDetails.Name = "m_LCIContourDetails";
            m_LCIContourDetails.Size = new System.Drawing.Size(310, 209);
            m_LCIContourDetails.TextVisible = false;
            // 
            // m_LCIOpName
            // 
            m_LCIOpName.Control = m_TBOpName;
            m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            m_LCIOpName.Name = "m_LCIOpName";
            m_LCIOpName.Size = new System.Drawing.Size(316, 24);
            resources.ApplyResources(m_LCIOpName, "m_LCIOpName");
            m_LCIOpName.TextSize = new System.Drawing.Size(27, 13);
            // 
            // m_TabParameters
            // 
            m_TabParameters.Controls.Add(m_LCOperationParameters);
            m_TabParameters.Name = "m_TabParameters";
            resources.ApplyResources(m_TabParameters, "m_TabParameters");
            // 
            // m_LCOperationParameters
            // 
            m_LCOperationParameters.Controls.Add(m_DIMaxFaceDistance);
            m_LCOperationParameters.Controls.Add(m_UCArcFitSettings);
            m_LCOperationParameters.Controls.Add(m_DIConnectionFeed);
            m_LCOperationParameters.Controls.Add(m_DISafeRetractFeed);
            m_LCOperationParameters.Controls.Add(m_DISafeRetractDistance);
            m_LCOperationParameters.Controls.Add(m_CBEnableArcs);
            m_LCOperationParameters.Controls.Add(m_DIContourTolerance);
            m_LCOperationParameters.Controls.Add(m_UCAngleLimits);
            m_LCOperationParameters.Controls.Add(m_DISideAngle);
            m_LCOperationParameters.Controls.Add(m_DIAdvancingAngle);
            resources.ApplyResources(m_LCOperationParameters, "m_LCOperationParameters");
            m_LCOperationParameters.Name = "m_LCOperationParameters";
            m_LCOperationParameters.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            m_LCOperationParameters.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            m_LCOperationParameters.Root = Root;
            // 
            // m_DIMaxFaceDistance
            // 
            m_DIMaxFaceDistance.AllowFormulaEdit = false;
            m_DIMaxFaceDistance.CustomSuffix = "";
            resources.ApplyResources(m_DIMaxFaceDistance, "m_DIMaxFaceDistance");
            m_DIMaxFaceDistance.MaxValue = 99999999D;
            m_DIMaxFaceDistance.MenuManager = m_BarMgr;
            m_DIMaxFaceDistance.MinValue = 0.1D;
            m_DIMaxFaceDistance.Name = "m_DIMaxFaceDistance";
            m_DIMaxFaceDistance.NeedSelectAll = false;
            m_DIMaxFaceDistance.Parameters = null;
            m_DIMaxFaceDistance.Properties.Appearance.Options.UseTextOptions = true;
            m_DIMaxFaceDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIMaxFaceDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxFaceDistance.Properties.Buttons"))))});
            m_DIMaxFaceDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIMaxFaceDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMaxFaceDistance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIMaxFaceDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMaxFaceDistance.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            m_DIMaxFaceDistance.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            m_DIMaxFaceDistance.SpeedInput = false;
            m_DIMaxFaceDistance.StyleController = m_LCOperationParameters;
            m_DIMaxFaceDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            m_DIMaxFaceDistance.Value = 0.5D;
            // 
            // m_UCArcFitSettings
            // 
            m_UCArcFitSettings.ApproxCheckBoxVisible = true;
            resources.ApplyResources(m_UCArcFitSettings, "m_UCArcFitSettings");
            m_UCArcFitSettings.FireSettingsChangedEvent = false;
            m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            m_UCArcFitSettings.Settings = null;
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
            m_DIConnectionFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons"))))});
            m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConnectionFeed.SpeedInput = true;
            m_DIConnectionFeed.StyleController = m_LCOperationParameters;
            m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            m_DISafeRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractFeed.Properties.Buttons"))))});
            m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractFeed.SpeedInput = true;
            m_DISafeRetractFeed.StyleController = m_LCOperationParameters;
            m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            m_DISafeRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractDistance.Properties.Buttons"))))});
            m_DISafeRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DISafeRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance.SpeedInput = false;
            m_DISafeRetractDistance.StyleController = m_LCOperationParameters;
            m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            m_DISafeRetractDistance.Value = 0D;
            // 
            // m_CBEnableArcs
            // 
            resources.ApplyResources(m_CBEnableArcs, "m_CBEnableArcs");
            m_CBEnableArcs.MenuManager = m_BarMgr;
            m_CBEnableArcs.Name = "m_CBEnableArcs";
            m_CBEnableArcs.Properties.Caption = resources.GetString("m_CBEnableArcs.Properties.Caption");
            m_CBEnableArcs.StyleController = m_LCOperationParameters;
            m_CBEnableArcs.CheckedChanged += new System.EventHandler(m_CBEnableArcs_CheckedChanged);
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
            m_DIContourTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourTolerance.Properties.Buttons"))))});
            m_DIContourTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIContourTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIContourTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourTolerance.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            m_DIContourTolerance.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 262144 });
            m_DIContourTolerance.SpeedInput = false;
            m_DIContourTolerance.StyleController = m_LCOperationParameters;
            m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            m_DIContourTolerance.Value = 0.01D;
            // 
            // m_UCAngleLimits
            // 
            m_UCAngleLimits.AngleLimits = null;
            resources.ApplyResources(m_UCAngleLimits, "m_UCAngleLimits");
            m_UCAngleLimits.Name = "m_UCAngleLimits";
            m_UCAngleLimits.Project = null;
            m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            // 
            // m_DISideAngle
            // 
            m_DISideAngle.AllowFormulaEdit = false;
            m_DISideAngle.CustomSuffix = "";
            resources.ApplyResources(m_DISideAngle, "m_DISideAngle");
            m_DISideAngle.MaxValue = 100D;
            m_DISideAngle.MinValue = -100D;
            m_DISideAngle.Name = "m_DISideAngle";
            m_DISideAngle.NeedSelectAll = false;
            m_DISideAngle.Parameters = null;
            m_DISideAngle.Properties.Appearance.Options.UseTextOptions = true;
            m_DISideAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DISideAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngle.Properties.Buttons"))))});
            m_DISideAngle.Properties.DisplayFormat.FormatString = "0.### °";
            m_DISideAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngle.Properties.EditFormat.FormatString = "0.### °";
            m_DISideAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngle.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            m_DISideAngle.Properties.MinValue = new decimal(new int[] { 100, 0, 0, -2147483648 });
            m_DISideAngle.SpeedInput = false;
            m_DISideAngle.StyleController = m_LCOperationParameters;
            m_DISideAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            m_DISideAngle.Value = 0D;
            m_DISideAngle.ValueChanged += new System.EventHandler(m_DISideAngle_ValueChanged);
            m_DISideAngle.Leave += new System.EventHandler(m_DISideAngle_Leave);
            // 
            // m_DIAdvancingAngle
            // 
            m_DIAdvancingAngle.AllowFormulaEdit = false;
            m_DIAdvancingAngle.CustomSuffix = "";
            resources.ApplyResources(m_DIAdvancingAngle, "m_DIAdvancingAngle");
            m_DIAdvancingAngle.MaxValue = 100D;
            m_DIAdvancingAngle.MinValue = -100D;
            m_DIAdvancingAngle.Name = "m_DIAdvancingAngle";
            m_DIAdvancingAngle.NeedSelectAll = false;
            m_DIAdvancingAngle.Parameters = null;
            m_DIAdvancingAngle.Properties.Appearance.Options.UseTextOptions = true;
            m_DIAdvancingAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIAdvancingAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngle.Properties.Buttons"))))});
            m_DIAdvancingAngle.Properties.DisplayFormat.FormatString = "0.### °";
            m_DIAdvancingAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngle.Properties.EditFormat.FormatString = "0.### °";
            m_DIAdvancingAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngle.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            m_DIAdvancingAngle.Properties.MinValue = new decimal(new int[] { 100, 0, 0, -2147483648 });
            m_DIAdvancingAngle.SpeedInput = false;
            m_DIAdvancingAngle.StyleController = m_LCOperationParameters;
            m_DIAdvancingAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            m_DIAdvancingAngle.Value = 0D;
            m_DIAdvancingAngle.ValueChanged += new System.EventHandler(m_DIAdvancingAngle_ValueChanged);
            m_DIAdvancingAngle.Leave += new System.EventHandler(m_DIAdvancingAngle_Leave);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCGOperationParameters,
                m_LCGAxisLimits,
                m_LCGPathOptions,
                emptySpaceItem2,
                m_LCGAxisTiltOptions,
                m_LCGArcOptions});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(316, 668);
            Root.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            m_LCGOperationParameters.ExpandButtonVisible = true;
            m_LCGOperationParameters.ExpandOnDoubleClick = true;
            m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCIConnectionFeed,
                m_LCISafeRetractFeed,
                m_LCISafeRetractDistance});
            m_LCGOperationParameters.Location = new System.Drawing.Point(0, 0);
            m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGOperationParameters.Size = new System.Drawing.Size(316, 99);
            resources.ApplyResources(m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            m_LCIConnectionFeed.Control = m_DIConnectionFeed;
            m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
            m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            m_LCIConnectionFeed.Size = new System.Drawing.Size(310, 24);
            resources.ApplyResources(m_LCIConnectionFeed, "m_LCIConnectionFeed");
            m_LCIConnectionFeed.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCISafeRetractFeed
            // 
            m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
            m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_LCISafeRetractFeed.Control = m_DISafeRetractFeed;
            m_LCISafeRetractFeed.Location = new System.Drawing.Point(0, 24);
            m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
            m_LCISafeRetractFeed.Size = new System.Drawing.Size(310, 24);
            resources.ApplyResources(m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            m_LCISafeRetractDistance.Control = m_DISafeRetractDistance;
            m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            m_LCISafeRetractDistance.Size = new System.Drawing.Size(310, 24);
            resources.ApplyResources(m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCGAxisLimits
            // 
            m_LCGAxisLimits.ExpandButtonVisible = true;
            m_LCGAxisLimits.Expanded = false;
            m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2});
            m_LCGAxisLimits.Location = new System.Drawing.Point(0, 399);
            m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGAxisLimits.Size = new System.Drawing.Size(316, 30);
            resources.ApplyResources(m_LCGAxisLimits, "m_LCGAxisLimits");
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = m_UCAngleLimits;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(271, 209);
            layoutControlItem2.TextVisible = false;
            // 
            // m_LCGPathOptions
            // 
            m_LCGPathOptions.ExpandButtonVisible = true;
            m_LCGPathOptions.ExpandOnDoubleClick = true;
            m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCIContourTolerance,
                m_LCIMaxFaceDistance});
            m_LCGPathOptions.Location = new System.Drawing.Point(0, 99);
            m_LCGPathOptions.Name = "m_LCGPathOptions";
            m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPathOptions.Size = new System.Drawing.Size(316, 75);
            resources.ApplyResources(m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCIContourTolerance
            // 
            m_LCIContourTolerance.Control = m_DIContourTolerance;
            m_LCIContourTolerance.Location = new System.Drawing.Point(0, 0);
            m_LCIContourTolerance.Name = "m_LCIContourTolerance";
            m_LCIContourTolerance.Size = new System.Drawing.Size(310, 24);
            resources.ApplyResources(m_LCIContourTolerance, "m_LCIContourTolerance");
            m_LCIContourTolerance.TextSize = new System.Drawing.Size(91, 13);
            // 
            // m_LCIMaxFaceDistance
            // 
            m_LCIMaxFaceDistance.Control = m_DIMaxFaceDistance;
            m_LCIMaxFaceDistance.Location = new System.Drawing.Point(0, 24);
            m_LCIMaxFaceDistance.Name = "m_LCIMaxFaceDistance";
            m_LCIMaxFaceDistance.Size = new System.Drawing.Size(310, 24);
            resources.ApplyResources(m_LCIMaxFaceDistance, "m_LCIMaxFaceDistance");
            m_LCIMaxFaceDistance.TextSize = new System.Drawing.Size(91, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 429);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(316, 239);
            // 
            // m_LCGAxisTiltOptions
            // 
            m_LCGAxisTiltOptions.ExpandButtonVisible = true;
            m_LCGAxisTiltOptions.Expanded = false;
            m_LCGAxisTiltOptions.ExpandOnDoubleClick = true;
            m_LCGAxisTiltOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCISideAngle,
                m_LCIAdvancingAngle});
            m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 369);
            m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
            m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGAxisTiltOptions.Size = new System.Drawing.Size(316, 30);
            resources.ApplyResources(m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            // 
            // m_LCISideAngle
            // 
            m_LCISideAngle.Control = m_DISideAngle;
            resources.ApplyResources(m_LCISideAngle, "m_LCISideAngle");
            m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
            m_LCISideAngle.Name = "m_LCISideAngle";
            m_LCISideAngle.Size = new System.Drawing.Size(271, 24);
            m_LCISideAngle.TextSize = new System.Drawing.Size(79, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            m_LCIAdvancingAngle.Control = m_DIAdvancingAngle;
            resources.ApplyResources(m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
            m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            m_LCIAdvancingAngle.Size = new System.Drawing.Size(271, 24);
            m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(79, 13);
            // 
            // m_LCGArcOptions
            // 
            m_LCGArcOptions.ExpandButtonVisible = true;
            m_LCGArcOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3,
                m_LCIEnableArcMoves});
            m_LCGArcOptions.Location = new System.Drawing.Point(0, 174);
            m_LCGArcOptions.Name = "m_LCGArcOptions";
            m_LCGArcOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGArcOptions.Size = new System.Drawing.Size(316, 195);
            resources.ApplyResources(m_LCGArcOptions, "m_LCGArcOptions");
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = m_UCArcFitSettings;
            layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem3.Size = new System.Drawing.Size(310, 144);
            layoutControlItem3.TextVisible = false;
            // 
            // m_LCIEnableArcMoves
            // 
            m_LCIEnableArcMoves.Control = m_CBEnableArcs;
            m_LCIEnableArcMoves.Location = new System.Drawing.Point(0, 0);
            m_LCIEnableArcMoves.Name = "m_LCIEnableArcMoves";
            m_LCIEnableArcMoves.Size = new System.Drawing.Size(310, 24);
            resources.ApplyResources(m_LCIEnableArcMoves, "m_LCIEnableArcMoves");
            m_LCIEnableArcMoves.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_TabLinks
            // 
            m_TabLinks.Controls.Add(m_LCLinks);
            m_TabLinks.Name = "m_TabLinks";
            resources.ApplyResources(m_TabLinks, "m_TabLinks");
            // 
            // m_LCLinks
            // 
            m_LCLinks.Controls.Add(m_UCConnectionSettings);
            resources.ApplyResources(m_LCLinks, "m_LCLinks");
            m_LCLinks.Name = "m_LCLinks";
            m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            m_LCLinks.Root = m_LCGLinks;
            // 
            // m_UCConnectionSettings
            // 
            m_UCConnectionSettings.AxisParent = null;
            m_UCConnectionSettings.Command = null;
            m_UCConnectionSettings.FireSettingsChangedEvent = false;
            resources.ApplyResources(m_UCConnectionSettings, "m_UCConnectionSettings");
            m_UCConnectionSettings.Name = "m_UCConnectionSettings";
            m_UCConnectionSettings.Settings = null;
            m_UCConnectionSettings.TableRotationJoints = null;
            // 
            // m_LCGLinks
            // 
            m_LCGLinks.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGLinks.GroupBordersVisible = false;
            m_LCGLinks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                emptySpaceItem3});
            m_LCGLinks.Name = "m_LCGLinks";
            m_LCGLinks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGLinks.Size = new System.Drawing.Size(316, 760);
            m_LCGLinks.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_UCConnectionSettings;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(316, 750);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 750);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(316, 10);
            // 
            // m_TabTechnology
            // 
            m_TabTechnology.Controls.Add(m_LayoutControlTool);
            m_TabTechnology.Name = "m_TabTechnology";
            resources.ApplyResources(m_TabTechnology, "m_TabTechnology");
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
            m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 449, 650, 400);
            m_LayoutControlTool.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            m_LayoutControlTool.Root = m_LCToolRoot;
            // 
            // m_DILeadOutFeed
            // 
            m_DILeadOutFeed.AllowFormulaEdit = false;
            m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadOutFeed, "m_DILeadOutFeed");
            m_DILeadOutFeed.MaxValue = 9999999999D;
            m_DILeadOutFeed.MinValue = 0.001D;
            m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            m_DILeadOutFeed.NeedSelectAll = false;
            m_DILeadOutFeed.Parameters = null;
            m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons"))))});
            m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.####";
            m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DILeadOutFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DILeadOutFeed.SpeedInput = false;
            m_DILeadOutFeed.StyleController = m_LayoutControlTool;
            m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            m_DILeadOutFeed.Value = 150D;
            // 
            // m_DILeadInFeed
            // 
            m_DILeadInFeed.AllowFormulaEdit = false;
            m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadInFeed, "m_DILeadInFeed");
            m_DILeadInFeed.MaxValue = 9999999999D;
            m_DILeadInFeed.MinValue = 0.001D;
            m_DILeadInFeed.Name = "m_DILeadInFeed";
            m_DILeadInFeed.NeedSelectAll = false;
            m_DILeadInFeed.Parameters = null;
            m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons"))))});
            m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.Properties.EditFormat.FormatString = "0.####";
            m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DILeadInFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DILeadInFeed.SpeedInput = false;
            m_DILeadInFeed.StyleController = m_LayoutControlTool;
            m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            m_DILeadInFeed.Value = 150D;
            // 
            // m_DIContourFeed
            // 
            m_DIContourFeed.AllowFormulaEdit = false;
            m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIContourFeed, "m_DIContourFeed");
            m_DIContourFeed.MaxValue = 9999999999D;
            m_DIContourFeed.MinValue = 0.001D;
            m_DIContourFeed.Name = "m_DIContourFeed";
            m_DIContourFeed.NeedSelectAll = false;
            m_DIContourFeed.Parameters = null;
            m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons"))))});
            m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.Properties.EditFormat.FormatString = "0.####";
            m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DIContourFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DIContourFeed.SpeedInput = false;
            m_DIContourFeed.StyleController = m_LayoutControlTool;
            m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            m_DIContourFeed.Value = 250D;
            // 
            // m_ComboTechnologyType
            // 
            resources.ApplyResources(m_ComboTechnologyType, "m_ComboTechnologyType");
            m_ComboTechnologyType.Name = "m_ComboTechnologyType";
            m_ComboTechnologyType.Properties.Appearance.Options.UseTextOptions = true;
            m_ComboTechnologyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_ComboTechnologyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboTechnologyType.Properties.Buttons"))))});
            m_ComboTechnologyType.Properties.Items.AddRange(new object[] {
                resources.GetString("m_ComboTechnologyType.Properties.Items")});
            m_ComboTechnologyType.StyleController = m_LayoutControlTool;
            // 
            // m_ComboSpotType
            // 
            resources.ApplyResources(m_ComboSpotType, "m_ComboSpotType");
            m_ComboSpotType.Name = "m_ComboSpotType";
            m_ComboSpotType.Properties.Appearance.Options.UseTextOptions = true;
            m_ComboSpotType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_ComboSpotType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboSpotType.Properties.Buttons"))))});
            m_ComboSpotType.Properties.Items.AddRange(new object[] {
                resources.GetString("m_ComboSpotType.Properties.Items")});
            m_ComboSpotType.StyleController = m_LayoutControlTool;
            // 
            // m_DIPathWidth
            // 
            m_DIPathWidth.AllowFormulaEdit = false;
            m_DIPathWidth.CustomSuffix = "";
            resources.ApplyResources(m_DIPathWidth, "m_DIPathWidth");
            m_DIPathWidth.MaxValue = 9999999999999D;
            m_DIPathWidth.MinValue = 0.001D;
            m_DIPathWidth.Name = "m_DIPathWidth";
            m_DIPathWidth.NeedSelectAll = false;
            m_DIPathWidth.Parameters = null;
            m_DIPathWidth.Properties.Appearance.Options.UseTextOptions = true;
            m_DIPathWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIPathWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathWidth.Properties.Buttons"))))});
            m_DIPathWidth.Properties.DisplayFormat.FormatString = "0.####";
            m_DIPathWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPathWidth.Properties.EditFormat.FormatString = "0.####";
            m_DIPathWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPathWidth.Properties.MaxValue = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            m_DIPathWidth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DIPathWidth.SpeedInput = false;
            m_DIPathWidth.StyleController = m_LayoutControlTool;
            m_DIPathWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            m_DIPathWidth.Value = 0.1D;
            // 
            // m_LCToolRoot
            // 
            m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCToolRoot.GroupBordersVisible = false;
            m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                emptySpaceItem1,
                m_LCGWeldingParameters,
                m_LCGTechnology});
            m_LCToolRoot.Name = "m_LCToolRoot";
            m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCToolRoot.Size = new System.Drawing.Size(316, 668);
            m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 234);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(316, 434);
            // 
            // m_LCGWeldingParameters
            // 
            m_LCGWeldingParameters.ExpandButtonVisible = true;
            m_LCGWeldingParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCIPathWidth,
                m_LCISpotType});
            m_LCGWeldingParameters.Location = new System.Drawing.Point(0, 0);
            m_LCGWeldingParameters.Name = "m_LCGWeldingParameters";
            m_LCGWeldingParameters.Size = new System.Drawing.Size(316, 93);
            resources.ApplyResources(m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            m_LCIPathWidth.Control = m_DIPathWidth;
            m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
            m_LCIPathWidth.Name = "m_LCIPathWidth";
            m_LCIPathWidth.Size = new System.Drawing.Size(292, 24);
            resources.ApplyResources(m_LCIPathWidth, "m_LCIPathWidth");
            m_LCIPathWidth.TextSize = new System.Drawing.Size(51, 13);
            // 
            // m_LCISpotType
            // 
            m_LCISpotType.Control = m_ComboSpotType;
            m_LCISpotType.Location = new System.Drawing.Point(0, 0);
            m_LCISpotType.Name = "m_LCISpotType";
            m_LCISpotType.Size = new System.Drawing.Size(292, 24);
            resources.ApplyResources(m_LCISpotType, "m_LCISpotType");
            m_LCISpotType.TextSize = new System.Drawing.Size(51, 13);
            // 
            // m_LCGTechnology
            // 
            m_LCGTechnology.ExpandButtonVisible = true;
            m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                m_LCITechType,
                m_LCIContourFeed,
                m_LCILeadInFeed,
                m_LCILeadOutFeed});
            m_LCGTechnology.Location = new System.Drawing.Point(0, 93);
            m_LCGTechnology.Name = "m_LCGTechnology";
            m_LCGTechnology.Size = new System.Drawing.Size(316, 141);
            resources.ApplyResources(m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            m_LCITechType.Control = m_ComboTechnologyType;
            m_LCITechType.Location = new System.Drawing.Point(0, 0);
            m_LCITechType.Name = "m_LCITechType";
            m_LCITechType.Size = new System.Drawing.Size(292, 24);
            resources.ApplyResources(m_LCITechType, "m_LCITechType");
            m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIContourFeed
            // 
            m_LCIContourFeed.Control = m_DIContourFeed;
            m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            m_LCIContourFeed.Name = "m_LCIContourFeed";
            m_LCIContourFeed.Size = new System.Drawing.Size(292, 24);
            resources.ApplyResources(m_LCIContourFeed, "m_LCIContourFeed");
            m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            m_LCILeadInFeed.Control = m_DILeadInFeed;
            m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            m_LCILeadInFeed.Size = new System.Drawing.Size(292, 24);
            resources.ApplyResources(m_LCILeadInFeed, "m_LCILeadInFeed");
            m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            m_LCILeadOutFeed.Control = m_DILeadOutFeed;
            m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            m_LCILeadOutFeed.Size = new System.Drawing.Size(292, 24);
            resources.ApplyResources(m_LCILeadOutFeed, "m_LCILeadOutFeed");
            m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // toolTipController
            // 
            toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // popupMenuDefaults
            // 
            popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(m_BSISaveDefaults),
                new DevExpress.XtraBars.LinkPersistInfo(m_BSIResetDefaults),
                new DevExpress.XtraBars.LinkPersistInfo(m_BSIAccessManagement)});
            popupMenuDefaults.Manager = m_BarMgr;
            popupMenuDefaults.Name = "popupMenuDefaults";
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(0, 433);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(316, 251);
            // 
            // SCLaserSpotWelding
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_TabControl);
            Name = "SCLaserSpotWelding";
            Controls.SetChildIndex(m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(m_TabControl)).EndInit();
            m_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dpiAwareImageCollection)).EndInit();
            m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_LCGeometry)).EndInit();
            m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGContourDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIOpName)).EndInit();
            m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_LCOperationParameters)).EndInit();
            m_LCOperationParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_DIMaxFaceDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DISafeRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DISafeRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_CBEnableArcs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIContourTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DISideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIAdvancingAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGOperationParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISafeRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISafeRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMaxFaceDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGAxisTiltOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISideAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIAdvancingAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGArcOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIEnableArcMoves)).EndInit();
            m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_LCLinks)).EndInit();
            m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_LCGLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            m_TabTechnology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_LayoutControlTool)).EndInit();
            m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboTechnologyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboSpotType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_DIPathWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCToolRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGWeldingParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIPathWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISpotType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITechType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIContourFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILeadInFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILeadOutFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
