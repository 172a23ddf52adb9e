/*
 * Provides the side panel where a laser 2D cutout-filling command's operation is edited, across
 * geometry, parameters, links and technology tabs. OnCommandSet hands the command to the editors
 * and sub-controls, subscribes to its finish and cancel events, and then calls UpdateUI to copy
 * Command.Operation into the controls. Editors with a BindingSourceProperty read and write their
 * operation property through the command they are given. The remaining state is copied back by
 * hand in UpdateOperation, which runs before Accept on OK and before defaults are saved. Several
 * settings are packed into shared fields, most notably ContourCount, which encodes offset-fill on
 * or off, an explicit count, or -1 for the checked limit box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
	/// <summary>
	/// Works only once a command has been set through the base class; until then Command is null
	/// and every handler that touches Command.Operation would throw.
	/// </summary>
	public class SCLaser2DCutoutFilling : CommandSideControlBase
	{
		#region Constructors

		public SCLaser2DCutoutFilling()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		//---------------------------------------------------------------
		public Laser2DCutoutFillingCommand Command
		{
			get
			{
				// The as-cast yields null when the assigned command is of another type, so callers
				// dereferencing Command.Operation would then fail.
				return m_Command as Laser2DCutoutFillingCommand;
			}
		}

		#endregion

		#region Public Methods

		//---------------------------------------------------------------
		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			// Reads the selection sequence from the base-typed m_Command, which needs no cast.
			m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
			m_UCConnectionSettings.Command = (ACAMCommand)this.Command;
			m_UCLeadInLeadOut.Command = this.Command;

			// add binding sources to all edit controls - Directly from command
			m_SpinEditRadius.Command = Command;
			// Each of these editors has a BindingSourceProperty such as "Operation.ToolRadius" set
			// in InitializeComponent. The layer count, outer and hole overlap and build-contour
			// inputs have none and are not given the command, so UpdateUI and UpdateOperation move
			// their values.
			m_DIContourFeed.Command = Command;
			m_SELayerHeight.Command = Command;
			m_DILayerTorsionAngle.Command = Command;
			m_DILayerDx.Command = Command;
			m_DILayerDy.Command = Command;

			// hatch
			m_DIHatchAngle.Command = Command;
			m_DIHatchAngleIncrement.Command = Command;
			m_DIHatchOverlap.Command = Command;

			m_DIOuterContourCorrection.Command = Command;
			m_DIHoleConturCorrection.Command = Command;
			m_DIContourFillOverlap.Command = Command;

			// Each call to OnCommandSet adds one more subscription; both handlers remove both
			// subscriptions, so whichever event fires first ends them.
			Command.CommandCancel += new EventHandler(Command_CommandCancel);
			Command.CommandFinish += new EventHandler(Command_CommandFinish);

			// Runs last so that the sub-controls already hold the command when their settings are
			// loaded.
			UpdateUI();
		}

		//---------------------------------------------------------------
		private void Command_CommandFinish(object sender, EventArgs e)
		{
			// Finish and cancel take the same path. The -= with a new delegate works because
			// delegates compare equal on target and method.
			m_UCConnectionSettings.Cleanup();
			Command.CommandCancel -= new EventHandler(Command_CommandCancel);
			Command.CommandFinish -= new EventHandler(Command_CommandFinish);
		}

		//---------------------------------------------------------------
		private void Command_CommandCancel(object sender, EventArgs e)
		{
			m_UCConnectionSettings.Cleanup();
			Command.CommandCancel -= new EventHandler(Command_CommandCancel);
			Command.CommandFinish -= new EventHandler(Command_CommandFinish);
		}

		//---------------------------------------------------------------
		private void m_CBFlipSide_CheckedChanged(object sender, EventArgs e)
		{
			// Writes through immediately; UpdateOperation copies the same checkbox again, so the
			// two stay consistent.
			Command.Operation.FlipMachiningSide = m_CBFlipSide.Checked;
		}

		//---------------------------------------------------------------
		private void UpdateOperation()
		{
			// Copies control state into Command.Operation; fields bound through
			// BindingSourceProperty are not touched here.
			Command.Operation.FlipMachiningSide = m_CBFlipSide.Checked;
			Command.Operation.LeadInOutSettings = m_UCLeadInLeadOut.Settings;
			// A null ConnectionSettings is left null; only an existing one is replaced with the
			// control's settings.
			if (Command.Operation.ConnectionSettings != null)
			{
				Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
				m_UCConnectionSettings.UpdateSettings();
			}

			// The layer count counts only while the layer group is checked; otherwise one layer is
			// written. Convert.ToInt32 rounds the double spin value, which the editor limits to
			// 1..5000.
			if (m_LCGLayerParameters.Checked)
			{
				Command.Operation.NumLayers = Convert.ToInt32(m_SELayerCount.Value);
			}
			else
			{
				Command.Operation.NumLayers = 1;
			}

			Command.Operation.HatchFill = m_LCGHatchFill.Checked;
			Command.Operation.OuterBuildContours = m_InputOuterBuildContours.Value;
			Command.Operation.OuterContourOverlap = m_DIOuterContourOverlap.Value;
			Command.Operation.HoleBuildContours = m_InputHoleBuildContours.Value;
			Command.Operation.HoleContourOverlap = m_DIHoleContourOverlap.Value;
			// SelectedIndex is -1 when nothing is chosen; Math.Max maps that to 0. The cast relies
			// on the three combo items being in FillMethod value order, the inverse of UpdateUI.
			Command.Operation.HatchStrategy = (Slicer.Data.FillMethod)Math.Max(0, m_ComboHatchStrategy.SelectedIndex);

			// UpdateSettings is called before Settings is read so the returned object carries the
			// control's current values; ApproximateCIPs is then overridden from the group check.
			m_UCArcFitSettings.UpdateSettings();
			Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
			Command.Operation.ArcFitSettings.ApproximateCIPs = m_LCGArcOptions.Checked;

			m_UCToolpathOrderingSettings.UpdateSettings();
			// The boundary output flags come from the two contour groups, not from the ordering
			// control itself.
			m_UCToolpathOrderingSettings.Settings.OutputOuterBoundary = m_LCGOuterContours.Checked;
			m_UCToolpathOrderingSettings.Settings.OutputInnerBoundary = m_LCGInnerContours.Checked;
			Command.Operation.ToolpathOrderSettings = m_UCToolpathOrderingSettings.Settings;

			// ContourCount encoding: an unchecked limit box writes the input value, a checked box
			// writes -1.
			if (!m_CBLimitContourCount.Checked)
			{
				Command.Operation.ContourCount = m_InputNumContours.Value;
			}
			else
			{
				Command.Operation.ContourCount = -1;
			}

			// Only index 1 means inside-out; index 0 and an empty selection (-1) both give false.
			if (m_ComboFillDir.SelectedIndex == 1)
			{
				Command.Operation.InsideOut = true;
			}
			else
			{
				Command.Operation.InsideOut = false;
			}

			// Overrides the value written above. For example, with offset fill off, an input of 3
			// still yields ContourCount 0.
			if (!m_LCGOffsetFill.Checked)
			{
				Command.Operation.ContourCount = 0;
			}
		}

		//---------------------------------------------------------------
		private void UpdateUI()
		{
			m_CBFlipSide.Checked = Command.Operation.FlipMachiningSide;
			m_UCLeadInLeadOut.Settings = Command.Operation.LeadInOutSettings;

			// Inverse of the clamped cast in UpdateOperation; an enum value beyond the item count
			// would give an index the combo cannot show.
			m_ComboHatchStrategy.SelectedIndex = (int)Command.Operation.HatchStrategy;

			// Only a count above 1 checks the layer group; a single layer leaves the group's check
			// as it was and resets the count to 1.
			if (Command.Operation.NumLayers > 1)
			{
				m_LCGLayerParameters.Checked = true;
				m_SELayerCount.Value = Command.Operation.NumLayers;
			}
			else
			{
				m_SELayerCount.Value = 1;
			}

			m_LCGArcOptions.Checked = Command.Operation.ArcFitSettings.ApproximateCIPs;
			m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
			m_UCArcFitSettings.UpdateUI();

			// Requires ConnectionSettings to be non-null, since it is dereferenced here. Any
			// missing Project or Part on the path and region approach/retract settings is taken
			// from the operation.
			if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
			{
				Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project = Command.Operation.Project;
			}
			if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
			{
				Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part = Command.Operation.Part;
			}
			if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
			{
				Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project = Command.Operation.Project;
			}
			if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
			{
				Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part = Command.Operation.Part;
			}
			// Settings and Command are assigned before UpdateUI so the connection control draws
			// from the completed settings.
			m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;
			m_UCConnectionSettings.Command = (ACAMCommand)this.Command;
			m_UCConnectionSettings.UpdateUI();

			m_LCGOuterContours.Checked = Command.Operation.ToolpathOrderSettings.OutputOuterBoundary;
			m_LCGInnerContours.Checked = Command.Operation.ToolpathOrderSettings.OutputInnerBoundary;
			m_UCToolpathOrderingSettings.Settings = Command.Operation.ToolpathOrderSettings;

			// Decodes ContourCount. A positive value or -1 turns offset fill on, and -1 also
			// checks the limit box. Zero or any other negative turns it off and checks the box.
			m_InputNumContours.Enabled = true;

			if (Command.Operation.ContourCount > 0 || Command.Operation.ContourCount == -1)
			{
				m_LCGOffsetFill.Checked = true;

				m_InputNumContours.Value = Command.Operation.ContourCount;
				if (Command.Operation.ContourCount == -1)
				{
					m_CBLimitContourCount.Checked = true;
				}
				else
				{
					m_CBLimitContourCount.Checked = false;
				}
			}
			else
			{
				m_LCGOffsetFill.Checked = false;
				m_CBLimitContourCount.Checked = true;
			}

			// Set directly as well as in the CheckedChanged handler, because assigning an
			// unchanged Checked value raises no event.
			m_LCINumContours.Visibility = m_CBLimitContourCount.Checked ? LayoutVisibility.Never : LayoutVisibility.Always;

			// InsideOut true selects index 1, the value UpdateOperation reads back as inside-out.
			if (Command.Operation.InsideOut)
			{
				m_ComboFillDir.SelectedIndex = 1;
			}
			else
			{
				m_ComboFillDir.SelectedIndex = 0;
			}

			m_LCGHatchFill.Checked = Command.Operation.HatchFill;
			m_InputOuterBuildContours.Value = Command.Operation.OuterBuildContours;
			m_InputHoleBuildContours.Value = Command.Operation.HoleBuildContours;
			m_DIOuterContourOverlap.Value = Command.Operation.OuterContourOverlap;
			m_DIHoleContourOverlap.Value = Command.Operation.HoleContourOverlap;
		}

		#endregion

		#region Public Overrides

		//---------------------------------------------------------------
		protected override void OnButtonOKClick()
		{
			// UpdateOperation must run first so Accept sees the edited values, including the
			// hand-copied ones.
			UpdateOperation();
			Command.Accept();
		}

		//---------------------------------------------------------------
		private void m_CBLimitContourCount_CheckedChanged(object sender, EventArgs e)
		{
			// Hides the count input while the limit box is checked. Unchecking resets the count to
			// 1 so that a positive value is written; this includes unchecks caused by UpdateUI.
			m_LCINumContours.Visibility = m_CBLimitContourCount.Checked ? LayoutVisibility.Never : LayoutVisibility.Always;

			if (!m_CBLimitContourCount.Checked)
			{
				m_InputNumContours.Value = 1;
			}
		}

		//---------------------------------------------------------------
		private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
		{
			// Show the context menu.
			this.popupMenuDefaults.ShowPopup(System.Windows.Forms.Control.MousePosition);
		}

		//---------------------------------------------------------------
		private void m_BBIResetDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Deletes the stored defaults file, then writes the current control values back into
			// the operation; the controls themselves are not reloaded.
			this.Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
			UpdateOperation();
		}

		//---------------------------------------------------------------
		private void m_BBISaveDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Copies the controls into the operation first so the written file reflects what is
			// shown.
			UpdateOperation();
			this.Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
		}

		//---------------------------------------------------------------
		private void m_LCGArcOptions_CheckedChanged(object sender, bool e)
		{
						// Ignored before UpdateUI has assigned arc-fit settings; afterwards the
						// flag is pushed into the settings and the control is redrawn.
						if (m_UCArcFitSettings.Settings == null)
            return;

            m_UCArcFitSettings.Settings.ApproximateCIPs = e;
            m_UCArcFitSettings.UpdateUI();
        }
        #endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the popup menu and bar manager, which are released here along with
			// the base control's resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds four tabs whose editors bind to operation properties by name strings. Renaming an
		/// operation property requires changing the matching BindingSourceProperty string here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaser2DCutoutFilling));
			this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
			this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
			this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.m_CBFlipSide = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.m_DIContourFillOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputNumContours = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
			this.m_CBLimitContourCount = new DevExpress.XtraEditors.CheckEdit();
			this.m_ComboFillDir = new DevExpress.XtraEditors.ComboBoxEdit();
			this.m_DIHatchAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIHatchAngleIncrement = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIHatchOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputOuterBuildContours = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
			this.m_DIOuterContourCorrection = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIOuterContourOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_InputHoleBuildContours = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
			this.m_DIHoleConturCorrection = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIHoleContourOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_UCToolpathOrderingSettings = new MiteVex.LaserTools.CAM.UserControls.UCToolpathOrderingSettings();
			this.m_SpinEditRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
			this.m_SELayerHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_SELayerCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DILayerTorsionAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DILayerDx = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DILayerDy = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_ComboHatchStrategy = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCGToolpathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIToolpathOrderSettings = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIToolRadius = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGArcOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGLayerParameters = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
			this.m_LCILayerHeight = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCILayerDx = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCILayerDy = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGOuterContours = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
			this.m_LCIExpandedContourCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIOuterContourOverlap = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGInnerContours = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
			this.m_LCIHoleExpansionContourCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIHoleContourOverlap = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGFillOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
			this.m_LCIOuterContourCorrection = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIHoleContourCorrection = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGHatchFill = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
			this.m_LCIHatchAngle = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIHatchAngleIncrement = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIHatchOverlap = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIHatchStrategy = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGOffsetFill = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
			this.m_LCILimitContourCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCINumContours = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIFillDir = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
			this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
			this.m_UCLeadInLeadOut = new MiteVex.LaserTools.CAM.UserControls.UCLeadInLeadOut();
			this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCGLeads = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCILeadInLeadOut = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_LCIConnectionSettings = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_TabTechnology = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCGFeeds = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(this.components);
			this.m_BBISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
			this.m_BBIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
			this.m_TabControl.SuspendLayout();
			this.m_TabGeometry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_CBFlipSide.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			this.m_TabParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_DIContourFillOverlap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputNumContours.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBLimitContourCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboFillDir.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngleIncrement.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHatchOverlap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputOuterBuildContours.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourCorrection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourOverlap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputHoleBuildContours.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHoleConturCorrection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHoleContourOverlap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_SpinEditRadius.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILayerTorsionAngle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILayerDx.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILayerDy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboHatchStrategy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpathOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathOrderSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerDx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerDy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGOuterContours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIExpandedContourCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourOverlap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGInnerContours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleExpansionContourCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourOverlap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGFillOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourCorrection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourCorrection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGHatchFill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngleIncrement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchOverlap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchStrategy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGOffsetFill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILimitContourCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCINumContours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIFillDir)).BeginInit();
			this.m_TabLinks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
			this.layoutControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGLeads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInLeadOut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).BeginInit();
			this.m_TabTechnology.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGFeeds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// m_UCSelectionSequence
			// 
			resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
			this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			this.m_UCSelectionSequence.Sequence = null;
			this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// m_TabControl
			// 
			this.m_TabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
			new DevExpress.XtraTab.Buttons.CustomHeaderButton()});
			resources.ApplyResources(this.m_TabControl, "m_TabControl");
			this.m_TabControl.Name = "m_TabControl";
			this.m_TabControl.SelectedTabPage = this.m_TabGeometry;
			this.m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.m_TabGeometry,
			this.m_TabParameters,
			this.m_TabLinks,
			this.m_TabTechnology});
			this.m_TabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.m_TabControl_CustomHeaderButtonClick);
			// 
			// m_TabGeometry
			// 
			this.m_TabGeometry.Controls.Add(this.layoutControl1);
			resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
			this.m_TabGeometry.Name = "m_TabGeometry";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.m_CBFlipSide);
			this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.layoutControl1.Root = this.layoutControlGroup5;
			// 
			// m_CBFlipSide
			// 
			resources.ApplyResources(this.m_CBFlipSide, "m_CBFlipSide");
			this.m_CBFlipSide.Name = "m_CBFlipSide";
			this.m_CBFlipSide.Properties.Caption = resources.GetString("m_CBFlipSide.Properties.Caption");
			this.m_CBFlipSide.StyleController = this.layoutControl1;
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup5.GroupBordersVisible = false;
			this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3,
			this.layoutControlItem4,
			this.emptySpaceItem2});
			this.layoutControlGroup5.Name = "layoutControlGroup5";
			this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup5.Size = new System.Drawing.Size(303, 673);
			this.layoutControlGroup5.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.m_UCSelectionSequence;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(299, 31);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.m_CBFlipSide;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 31);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(299, 24);
			this.layoutControlItem4.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 55);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(299, 614);
			// 
			// m_TabParameters
			// 
			this.m_TabParameters.Controls.Add(this.layoutControl2);
			resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
			this.m_TabParameters.Name = "m_TabParameters";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.m_DIContourFillOverlap);
			this.layoutControl2.Controls.Add(this.m_InputNumContours);
			this.layoutControl2.Controls.Add(this.m_CBLimitContourCount);
			this.layoutControl2.Controls.Add(this.m_ComboFillDir);
			this.layoutControl2.Controls.Add(this.m_DIHatchAngle);
			this.layoutControl2.Controls.Add(this.m_DIHatchAngleIncrement);
			this.layoutControl2.Controls.Add(this.m_DIHatchOverlap);
			this.layoutControl2.Controls.Add(this.m_InputOuterBuildContours);
			this.layoutControl2.Controls.Add(this.m_DIOuterContourCorrection);
			this.layoutControl2.Controls.Add(this.m_DIOuterContourOverlap);
			this.layoutControl2.Controls.Add(this.m_InputHoleBuildContours);
			this.layoutControl2.Controls.Add(this.m_DIHoleConturCorrection);
			this.layoutControl2.Controls.Add(this.m_DIHoleContourOverlap);
			this.layoutControl2.Controls.Add(this.m_UCToolpathOrderingSettings);
			this.layoutControl2.Controls.Add(this.m_SpinEditRadius);
			this.layoutControl2.Controls.Add(this.m_UCArcFitSettings);
			this.layoutControl2.Controls.Add(this.m_SELayerHeight);
			this.layoutControl2.Controls.Add(this.m_SELayerCount);
			this.layoutControl2.Controls.Add(this.m_DILayerTorsionAngle);
			this.layoutControl2.Controls.Add(this.m_DILayerDx);
			this.layoutControl2.Controls.Add(this.m_DILayerDy);
			this.layoutControl2.Controls.Add(this.m_ComboHatchStrategy);
			resources.ApplyResources(this.layoutControl2, "layoutControl2");
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.layoutControl2.Root = this.layoutControlGroup6;
			// 
			// m_DIContourFillOverlap
			// 
			this.m_DIContourFillOverlap.AllowFormulaEdit = false;
			this.m_DIContourFillOverlap.AngleDecimals = 3;
			this.m_DIContourFillOverlap.BindingSourceProperty = "Operation.ContourFillOverlap";
			this.m_DIContourFillOverlap.CustomSuffix = "";
			resources.ApplyResources(this.m_DIContourFillOverlap, "m_DIContourFillOverlap");
			this.m_DIContourFillOverlap.LengthDecimals = 4;
			this.m_DIContourFillOverlap.MaxValue = 0D;
			this.m_DIContourFillOverlap.MinValue = 0D;
			this.m_DIContourFillOverlap.Name = "m_DIContourFillOverlap";
			this.m_DIContourFillOverlap.NeedSelectAll = false;
			this.m_DIContourFillOverlap.Parameters = null;
			this.m_DIContourFillOverlap.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIContourFillOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIContourFillOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFillOverlap.Properties.Buttons"))))});
			this.m_DIContourFillOverlap.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIContourFillOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIContourFillOverlap.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIContourFillOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIContourFillOverlap.SpeedInput = false;
			this.m_DIContourFillOverlap.StyleController = this.layoutControl2;
			this.m_DIContourFillOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIContourFillOverlap.Value = 0D;
			// 
			// m_InputNumContours
			// 
			resources.ApplyResources(this.m_InputNumContours, "m_InputNumContours");
			this.m_InputNumContours.MaxValue = 999999999;
			this.m_InputNumContours.MinValue = 0;
			this.m_InputNumContours.Name = "m_InputNumContours";
			this.m_InputNumContours.NeedSelectAll = false;
			this.m_InputNumContours.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputNumContours.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputNumContours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputNumContours.Properties.Buttons"))))});
			this.m_InputNumContours.Properties.MaxValue = new decimal(new int[] {
			999999999,
			0,
			0,
			0});
			this.m_InputNumContours.StyleController = this.layoutControl2;
			this.m_InputNumContours.Value = 1;
			// 
			// m_CBLimitContourCount
			// 
			resources.ApplyResources(this.m_CBLimitContourCount, "m_CBLimitContourCount");
			this.m_CBLimitContourCount.Name = "m_CBLimitContourCount";
			this.m_CBLimitContourCount.Properties.Caption = resources.GetString("m_CBLimitContourCount.Properties.Caption");
			this.m_CBLimitContourCount.StyleController = this.layoutControl2;
			this.m_CBLimitContourCount.CheckedChanged += new System.EventHandler(this.m_CBLimitContourCount_CheckedChanged);
			// 
			// m_ComboFillDir
			// 
			resources.ApplyResources(this.m_ComboFillDir, "m_ComboFillDir");
			this.m_ComboFillDir.Name = "m_ComboFillDir";
			this.m_ComboFillDir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboFillDir.Properties.Buttons"))))});
			this.m_ComboFillDir.Properties.Items.AddRange(new object[] {
			resources.GetString("m_ComboFillDir.Properties.Items"),
			resources.GetString("m_ComboFillDir.Properties.Items1")});
			this.m_ComboFillDir.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.m_ComboFillDir.StyleController = this.layoutControl2;
			// 
			// m_DIHatchAngle
			// 
			this.m_DIHatchAngle.AllowFormulaEdit = false;
			this.m_DIHatchAngle.AngleDecimals = 3;
			this.m_DIHatchAngle.BindingSourceProperty = "Operation.HatchAngleDeg";
			this.m_DIHatchAngle.CustomSuffix = "";
			resources.ApplyResources(this.m_DIHatchAngle, "m_DIHatchAngle");
			this.m_DIHatchAngle.LengthDecimals = 4;
			this.m_DIHatchAngle.MaxValue = 0D;
			this.m_DIHatchAngle.MinValue = 0D;
			this.m_DIHatchAngle.Name = "m_DIHatchAngle";
			this.m_DIHatchAngle.NeedSelectAll = false;
			this.m_DIHatchAngle.Parameters = null;
			this.m_DIHatchAngle.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIHatchAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIHatchAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHatchAngle.Properties.Buttons"))))});
			this.m_DIHatchAngle.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_DIHatchAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHatchAngle.Properties.EditFormat.FormatString = "0.### °";
			this.m_DIHatchAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHatchAngle.SpeedInput = false;
			this.m_DIHatchAngle.StyleController = this.layoutControl2;
			this.m_DIHatchAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_DIHatchAngle.Value = 0D;
			// 
			// m_DIHatchAngleIncrement
			// 
			this.m_DIHatchAngleIncrement.AllowFormulaEdit = false;
			this.m_DIHatchAngleIncrement.AngleDecimals = 3;
			this.m_DIHatchAngleIncrement.BindingSourceProperty = "Operation.HatchAngleIncrement";
			this.m_DIHatchAngleIncrement.CustomSuffix = "";
			resources.ApplyResources(this.m_DIHatchAngleIncrement, "m_DIHatchAngleIncrement");
			this.m_DIHatchAngleIncrement.LengthDecimals = 4;
			this.m_DIHatchAngleIncrement.MaxValue = 0D;
			this.m_DIHatchAngleIncrement.MinValue = 0D;
			this.m_DIHatchAngleIncrement.Name = "m_DIHatchAngleIncrement";
			this.m_DIHatchAngleIncrement.NeedSelectAll = false;
			this.m_DIHatchAngleIncrement.Parameters = null;
			this.m_DIHatchAngleIncrement.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIHatchAngleIncrement.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIHatchAngleIncrement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHatchAngleIncrement.Properties.Buttons"))))});
			this.m_DIHatchAngleIncrement.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_DIHatchAngleIncrement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHatchAngleIncrement.Properties.EditFormat.FormatString = "0.### °";
			this.m_DIHatchAngleIncrement.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHatchAngleIncrement.SpeedInput = false;
			this.m_DIHatchAngleIncrement.StyleController = this.layoutControl2;
			this.m_DIHatchAngleIncrement.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_DIHatchAngleIncrement.Value = 0D;
			// 
			// m_DIHatchOverlap
			// 
			this.m_DIHatchOverlap.AllowFormulaEdit = false;
			this.m_DIHatchOverlap.AngleDecimals = 3;
			this.m_DIHatchOverlap.BindingSourceProperty = "Operation.HatchOverlap";
			this.m_DIHatchOverlap.CustomSuffix = "";
			resources.ApplyResources(this.m_DIHatchOverlap, "m_DIHatchOverlap");
			this.m_DIHatchOverlap.LengthDecimals = 4;
			this.m_DIHatchOverlap.MaxValue = 0D;
			this.m_DIHatchOverlap.MinValue = 0D;
			this.m_DIHatchOverlap.Name = "m_DIHatchOverlap";
			this.m_DIHatchOverlap.NeedSelectAll = false;
			this.m_DIHatchOverlap.Parameters = null;
			this.m_DIHatchOverlap.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIHatchOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIHatchOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHatchOverlap.Properties.Buttons"))))});
			this.m_DIHatchOverlap.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIHatchOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHatchOverlap.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIHatchOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHatchOverlap.SpeedInput = false;
			this.m_DIHatchOverlap.StyleController = this.layoutControl2;
			this.m_DIHatchOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIHatchOverlap.Value = 0D;
			// 
			// m_InputOuterBuildContours
			// 
			resources.ApplyResources(this.m_InputOuterBuildContours, "m_InputOuterBuildContours");
			this.m_InputOuterBuildContours.MaxValue = 0;
			this.m_InputOuterBuildContours.MinValue = 0;
			this.m_InputOuterBuildContours.Name = "m_InputOuterBuildContours";
			this.m_InputOuterBuildContours.NeedSelectAll = false;
			this.m_InputOuterBuildContours.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputOuterBuildContours.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputOuterBuildContours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputOuterBuildContours.Properties.Buttons"))))});
			this.m_InputOuterBuildContours.StyleController = this.layoutControl2;
			this.m_InputOuterBuildContours.Value = 0;
			// 
			// m_DIOuterContourCorrection
			// 
			this.m_DIOuterContourCorrection.AllowFormulaEdit = false;
			this.m_DIOuterContourCorrection.AngleDecimals = 3;
			this.m_DIOuterContourCorrection.BindingSourceProperty = "Operation.OuterContourCorrection";
			this.m_DIOuterContourCorrection.CustomSuffix = "";
			resources.ApplyResources(this.m_DIOuterContourCorrection, "m_DIOuterContourCorrection");
			this.m_DIOuterContourCorrection.LengthDecimals = 4;
			this.m_DIOuterContourCorrection.MaxValue = 0D;
			this.m_DIOuterContourCorrection.MinValue = 0D;
			this.m_DIOuterContourCorrection.Name = "m_DIOuterContourCorrection";
			this.m_DIOuterContourCorrection.NeedSelectAll = false;
			this.m_DIOuterContourCorrection.Parameters = null;
			this.m_DIOuterContourCorrection.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIOuterContourCorrection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIOuterContourCorrection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOuterContourCorrection.Properties.Buttons"))))});
			this.m_DIOuterContourCorrection.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIOuterContourCorrection.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIOuterContourCorrection.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIOuterContourCorrection.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIOuterContourCorrection.SpeedInput = false;
			this.m_DIOuterContourCorrection.StyleController = this.layoutControl2;
			this.m_DIOuterContourCorrection.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIOuterContourCorrection.Value = 0D;
			// 
			// m_DIOuterContourOverlap
			// 
			this.m_DIOuterContourOverlap.AllowFormulaEdit = false;
			this.m_DIOuterContourOverlap.AngleDecimals = 3;
			this.m_DIOuterContourOverlap.CustomSuffix = "";
			resources.ApplyResources(this.m_DIOuterContourOverlap, "m_DIOuterContourOverlap");
			this.m_DIOuterContourOverlap.LengthDecimals = 4;
			this.m_DIOuterContourOverlap.MaxValue = 0D;
			this.m_DIOuterContourOverlap.MinValue = 0D;
			this.m_DIOuterContourOverlap.Name = "m_DIOuterContourOverlap";
			this.m_DIOuterContourOverlap.NeedSelectAll = false;
			this.m_DIOuterContourOverlap.Parameters = null;
			this.m_DIOuterContourOverlap.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIOuterContourOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIOuterContourOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOuterContourOverlap.Properties.Buttons"))))});
			this.m_DIOuterContourOverlap.Properties.DisplayFormat.FormatString = "0 %";
			this.m_DIOuterContourOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIOuterContourOverlap.Properties.EditFormat.FormatString = "0 %";
			this.m_DIOuterContourOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIOuterContourOverlap.SpeedInput = false;
			this.m_DIOuterContourOverlap.StyleController = this.layoutControl2;
			this.m_DIOuterContourOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Percent;
			this.m_DIOuterContourOverlap.Value = 0D;
			// 
			// m_InputHoleBuildContours
			// 
			resources.ApplyResources(this.m_InputHoleBuildContours, "m_InputHoleBuildContours");
			this.m_InputHoleBuildContours.MaxValue = 0;
			this.m_InputHoleBuildContours.MinValue = 0;
			this.m_InputHoleBuildContours.Name = "m_InputHoleBuildContours";
			this.m_InputHoleBuildContours.NeedSelectAll = false;
			this.m_InputHoleBuildContours.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputHoleBuildContours.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputHoleBuildContours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputHoleBuildContours.Properties.Buttons"))))});
			this.m_InputHoleBuildContours.StyleController = this.layoutControl2;
			this.m_InputHoleBuildContours.Value = 0;
			// 
			// m_DIHoleConturCorrection
			// 
			this.m_DIHoleConturCorrection.AllowFormulaEdit = false;
			this.m_DIHoleConturCorrection.AngleDecimals = 3;
			this.m_DIHoleConturCorrection.BindingSourceProperty = "Operation.HoleContourCorrection";
			this.m_DIHoleConturCorrection.CustomSuffix = "";
			resources.ApplyResources(this.m_DIHoleConturCorrection, "m_DIHoleConturCorrection");
			this.m_DIHoleConturCorrection.LengthDecimals = 4;
			this.m_DIHoleConturCorrection.MaxValue = 0D;
			this.m_DIHoleConturCorrection.MinValue = 0D;
			this.m_DIHoleConturCorrection.Name = "m_DIHoleConturCorrection";
			this.m_DIHoleConturCorrection.NeedSelectAll = false;
			this.m_DIHoleConturCorrection.Parameters = null;
			this.m_DIHoleConturCorrection.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIHoleConturCorrection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIHoleConturCorrection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHoleConturCorrection.Properties.Buttons"))))});
			this.m_DIHoleConturCorrection.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIHoleConturCorrection.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHoleConturCorrection.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIHoleConturCorrection.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHoleConturCorrection.SpeedInput = false;
			this.m_DIHoleConturCorrection.StyleController = this.layoutControl2;
			this.m_DIHoleConturCorrection.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIHoleConturCorrection.Value = 0D;
			// 
			// m_DIHoleContourOverlap
			// 
			this.m_DIHoleContourOverlap.AllowFormulaEdit = false;
			this.m_DIHoleContourOverlap.AngleDecimals = 3;
			this.m_DIHoleContourOverlap.CustomSuffix = "";
			resources.ApplyResources(this.m_DIHoleContourOverlap, "m_DIHoleContourOverlap");
			this.m_DIHoleContourOverlap.LengthDecimals = 4;
			this.m_DIHoleContourOverlap.MaxValue = 0D;
			this.m_DIHoleContourOverlap.MinValue = 0D;
			this.m_DIHoleContourOverlap.Name = "m_DIHoleContourOverlap";
			this.m_DIHoleContourOverlap.NeedSelectAll = false;
			this.m_DIHoleContourOverlap.Parameters = null;
			this.m_DIHoleContourOverlap.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIHoleContourOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIHoleContourOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHoleContourOverlap.Properties.Buttons"))))});
			this.m_DIHoleContourOverlap.Properties.DisplayFormat.FormatString = "0 %";
			this.m_DIHoleContourOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHoleContourOverlap.Properties.EditFormat.FormatString = "0 %";
			this.m_DIHoleContourOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHoleContourOverlap.SpeedInput = false;
			this.m_DIHoleContourOverlap.StyleController = this.layoutControl2;
			this.m_DIHoleContourOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Percent;
			this.m_DIHoleContourOverlap.Value = 0D;
			// 
			// m_UCToolpathOrderingSettings
			// 
			this.m_UCToolpathOrderingSettings.DisplayBoundariesFirst = true;
			this.m_UCToolpathOrderingSettings.DisplayDirectionPerContour = true;
			this.m_UCToolpathOrderingSettings.DisplayDirectionPerLayer = true;
			this.m_UCToolpathOrderingSettings.DisplayInnerBoundaryFirst = false;
			this.m_UCToolpathOrderingSettings.DisplayInvertDirection = true;
			this.m_UCToolpathOrderingSettings.DisplayOuterBoundary = false;
			this.m_UCToolpathOrderingSettings.DisplayOutputInnerBoundary = false;
			this.m_UCToolpathOrderingSettings.DisplayRandomStartPoint = true;
			resources.ApplyResources(this.m_UCToolpathOrderingSettings, "m_UCToolpathOrderingSettings");
			this.m_UCToolpathOrderingSettings.Name = "m_UCToolpathOrderingSettings";
			this.m_UCToolpathOrderingSettings.Settings = null;
			// 
			// m_SpinEditRadius
			// 
			this.m_SpinEditRadius.AllowFormulaEdit = false;
			this.m_SpinEditRadius.AngleDecimals = 3;
			this.m_SpinEditRadius.BindingSourceProperty = "Operation.ToolRadius";
			this.m_SpinEditRadius.CustomSuffix = "";
			resources.ApplyResources(this.m_SpinEditRadius, "m_SpinEditRadius");
			this.m_SpinEditRadius.LengthDecimals = 4;
			this.m_SpinEditRadius.MaxValue = 0D;
			this.m_SpinEditRadius.MinValue = 0D;
			this.m_SpinEditRadius.Name = "m_SpinEditRadius";
			this.m_SpinEditRadius.NeedSelectAll = false;
			this.m_SpinEditRadius.Parameters = null;
			this.m_SpinEditRadius.Properties.Appearance.Options.UseTextOptions = true;
			this.m_SpinEditRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_SpinEditRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinEditRadius.Properties.Buttons"))))});
			this.m_SpinEditRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_SpinEditRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_SpinEditRadius.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_SpinEditRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_SpinEditRadius.SpeedInput = false;
			this.m_SpinEditRadius.StyleController = this.layoutControl2;
			this.m_SpinEditRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_SpinEditRadius.Value = 0D;
			// 
			// m_UCArcFitSettings
			// 
			this.m_UCArcFitSettings.ApproxCheckBoxVisible = false;
			resources.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
			this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
			this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
			this.m_UCArcFitSettings.Settings = null;
			// 
			// m_SELayerHeight
			// 
			this.m_SELayerHeight.AllowFormulaEdit = false;
			this.m_SELayerHeight.AngleDecimals = 3;
			this.m_SELayerHeight.BindingSourceProperty = "Operation.LayerHeight";
			this.m_SELayerHeight.CustomSuffix = "";
			resources.ApplyResources(this.m_SELayerHeight, "m_SELayerHeight");
			this.m_SELayerHeight.LengthDecimals = 4;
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
			this.m_SELayerHeight.Properties.MaskSettings.Set("mask", "");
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
			this.m_SELayerHeight.StyleController = this.layoutControl2;
			this.m_SELayerHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_SELayerHeight.Value = 1D;
			// 
			// m_SELayerCount
			// 
			this.m_SELayerCount.AllowFormulaEdit = false;
			this.m_SELayerCount.AngleDecimals = 3;
			this.m_SELayerCount.CustomSuffix = "";
			resources.ApplyResources(this.m_SELayerCount, "m_SELayerCount");
			this.m_SELayerCount.LengthDecimals = 4;
			this.m_SELayerCount.MaxValue = 5000D;
			this.m_SELayerCount.MinValue = 1D;
			this.m_SELayerCount.Name = "m_SELayerCount";
			this.m_SELayerCount.NeedSelectAll = false;
			this.m_SELayerCount.Parameters = null;
			this.m_SELayerCount.Properties.Appearance.Options.UseTextOptions = true;
			this.m_SELayerCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_SELayerCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerCount.Properties.Buttons"))))});
			this.m_SELayerCount.Properties.DisplayFormat.FormatString = "0";
			this.m_SELayerCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_SELayerCount.Properties.EditFormat.FormatString = "0";
			this.m_SELayerCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_SELayerCount.Properties.IsFloatValue = false;
			this.m_SELayerCount.Properties.MaskSettings.Set("mask", "N00");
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
			this.m_SELayerCount.StyleController = this.layoutControl2;
			this.m_SELayerCount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
			this.m_SELayerCount.Value = 2D;
			// 
			// m_DILayerTorsionAngle
			// 
			this.m_DILayerTorsionAngle.AllowFormulaEdit = false;
			this.m_DILayerTorsionAngle.AngleDecimals = 3;
			this.m_DILayerTorsionAngle.BindingSourceProperty = "Operation.LayerTorsionAngle";
			this.m_DILayerTorsionAngle.CustomSuffix = "";
			resources.ApplyResources(this.m_DILayerTorsionAngle, "m_DILayerTorsionAngle");
			this.m_DILayerTorsionAngle.LengthDecimals = 4;
			this.m_DILayerTorsionAngle.MaxValue = 0D;
			this.m_DILayerTorsionAngle.MinValue = 0D;
			this.m_DILayerTorsionAngle.Name = "m_DILayerTorsionAngle";
			this.m_DILayerTorsionAngle.NeedSelectAll = false;
			this.m_DILayerTorsionAngle.Parameters = null;
			this.m_DILayerTorsionAngle.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DILayerTorsionAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DILayerTorsionAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILayerTorsionAngle.Properties.Buttons"))))});
			this.m_DILayerTorsionAngle.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_DILayerTorsionAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DILayerTorsionAngle.Properties.EditFormat.FormatString = "0.### °";
			this.m_DILayerTorsionAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DILayerTorsionAngle.SpeedInput = false;
			this.m_DILayerTorsionAngle.StyleController = this.layoutControl2;
			this.m_DILayerTorsionAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_DILayerTorsionAngle.Value = 0D;
			// 
			// m_DILayerDx
			// 
			this.m_DILayerDx.AllowFormulaEdit = false;
			this.m_DILayerDx.AngleDecimals = 3;
			this.m_DILayerDx.BindingSourceProperty = "Operation.LayerDx";
			this.m_DILayerDx.CustomSuffix = "";
			resources.ApplyResources(this.m_DILayerDx, "m_DILayerDx");
			this.m_DILayerDx.LengthDecimals = 4;
			this.m_DILayerDx.MaxValue = 0D;
			this.m_DILayerDx.MinValue = 0D;
			this.m_DILayerDx.Name = "m_DILayerDx";
			this.m_DILayerDx.NeedSelectAll = false;
			this.m_DILayerDx.Parameters = null;
			this.m_DILayerDx.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DILayerDx.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DILayerDx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILayerDx.Properties.Buttons"))))});
			this.m_DILayerDx.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DILayerDx.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DILayerDx.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DILayerDx.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DILayerDx.SpeedInput = false;
			this.m_DILayerDx.StyleController = this.layoutControl2;
			this.m_DILayerDx.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DILayerDx.Value = 0D;
			// 
			// m_DILayerDy
			// 
			this.m_DILayerDy.AllowFormulaEdit = false;
			this.m_DILayerDy.AngleDecimals = 3;
			this.m_DILayerDy.BindingSourceProperty = "Operation.LayerDy";
			this.m_DILayerDy.CustomSuffix = "";
			resources.ApplyResources(this.m_DILayerDy, "m_DILayerDy");
			this.m_DILayerDy.LengthDecimals = 4;
			this.m_DILayerDy.MaxValue = 0D;
			this.m_DILayerDy.MinValue = 0D;
			this.m_DILayerDy.Name = "m_DILayerDy";
			this.m_DILayerDy.NeedSelectAll = false;
			this.m_DILayerDy.Parameters = null;
			this.m_DILayerDy.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DILayerDy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DILayerDy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILayerDy.Properties.Buttons"))))});
			this.m_DILayerDy.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DILayerDy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DILayerDy.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DILayerDy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DILayerDy.SpeedInput = false;
			this.m_DILayerDy.StyleController = this.layoutControl2;
			this.m_DILayerDy.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DILayerDy.Value = 0D;
			// 
			// m_ComboHatchStrategy
			// 
			resources.ApplyResources(this.m_ComboHatchStrategy, "m_ComboHatchStrategy");
			this.m_ComboHatchStrategy.Name = "m_ComboHatchStrategy";
			this.m_ComboHatchStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboHatchStrategy.Properties.Buttons"))))});
			this.m_ComboHatchStrategy.Properties.Items.AddRange(new object[] {
			resources.GetString("m_ComboHatchStrategy.Properties.Items"),
			resources.GetString("m_ComboHatchStrategy.Properties.Items1"),
			resources.GetString("m_ComboHatchStrategy.Properties.Items2")});
			this.m_ComboHatchStrategy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.m_ComboHatchStrategy.StyleController = this.layoutControl2;
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup6.GroupBordersVisible = false;
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCGToolpathOptions,
			this.m_LCGArcOptions,
			this.m_LCGLayerParameters,
			this.m_LCGOuterContours,
			this.m_LCGInnerContours,
			this.m_LCGFillOptions});
			this.layoutControlGroup6.Name = "Root";
			this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup6.Size = new System.Drawing.Size(286, 689);
			this.layoutControlGroup6.TextVisible = false;
			// 
			// m_LCGToolpathOptions
			// 
			resources.ApplyResources(this.m_LCGToolpathOptions, "m_LCGToolpathOptions");
			this.m_LCGToolpathOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_LCGToolpathOptions.ExpandButtonVisible = true;
			this.m_LCGToolpathOptions.ExpandOnDoubleClick = true;
			this.m_LCGToolpathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup7,
			this.m_LCIToolRadius});
			this.m_LCGToolpathOptions.Location = new System.Drawing.Point(0, 0);
			this.m_LCGToolpathOptions.Name = "m_LCGToolpathOptions";
			this.m_LCGToolpathOptions.OptionsItemText.TextToControlDistance = 3;
			this.m_LCGToolpathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGToolpathOptions.Size = new System.Drawing.Size(282, 199);
			// 
			// layoutControlGroup7
			// 
			resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
			this.layoutControlGroup7.ExpandButtonVisible = true;
			this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIToolpathOrderSettings});
			this.layoutControlGroup7.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGroup7.Name = "layoutControlGroup7";
			this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 3;
			this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup7.Size = new System.Drawing.Size(276, 148);
			// 
			// m_LCIToolpathOrderSettings
			// 
			this.m_LCIToolpathOrderSettings.Control = this.m_UCToolpathOrderingSettings;
			resources.ApplyResources(this.m_LCIToolpathOrderSettings, "m_LCIToolpathOrderSettings");
			this.m_LCIToolpathOrderSettings.Location = new System.Drawing.Point(0, 0);
			this.m_LCIToolpathOrderSettings.Name = "m_LCIToolpathOrderSettings";
			this.m_LCIToolpathOrderSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCIToolpathOrderSettings.Size = new System.Drawing.Size(270, 121);
			this.m_LCIToolpathOrderSettings.TextVisible = false;
			// 
			// m_LCIToolRadius
			// 
			this.m_LCIToolRadius.Control = this.m_SpinEditRadius;
			resources.ApplyResources(this.m_LCIToolRadius, "m_LCIToolRadius");
			this.m_LCIToolRadius.Location = new System.Drawing.Point(0, 0);
			this.m_LCIToolRadius.Name = "m_LCIToolRadius";
			this.m_LCIToolRadius.Size = new System.Drawing.Size(276, 24);
			this.m_LCIToolRadius.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCGArcOptions
			// 
			this.m_LCGArcOptions.Checked = false;
			this.m_LCGArcOptions.CheckOptionVisible = true;
			resources.ApplyResources(this.m_LCGArcOptions, "m_LCGArcOptions");
			this.m_LCGArcOptions.Enabled = false;
			this.m_LCGArcOptions.ExpandButtonVisible = true;
			this.m_LCGArcOptions.Expanded = false;
			this.m_LCGArcOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2});
			this.m_LCGArcOptions.Location = new System.Drawing.Point(0, 625);
			this.m_LCGArcOptions.Name = "m_LCGArcOptions";
			this.m_LCGArcOptions.OptionsItemText.TextToControlDistance = 3;
			this.m_LCGArcOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGArcOptions.Size = new System.Drawing.Size(282, 30);
			this.m_LCGArcOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGArcOptions_CheckedChanged);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.m_UCArcFitSettings;
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(323, 148);
			this.layoutControlItem2.TextVisible = false;
			// 
			// m_LCGLayerParameters
			// 
			this.m_LCGLayerParameters.Checked = false;
			this.m_LCGLayerParameters.CheckOptionVisible = true;
			resources.ApplyResources(this.m_LCGLayerParameters, "m_LCGLayerParameters");
			this.m_LCGLayerParameters.Enabled = false;
			this.m_LCGLayerParameters.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_LCGLayerParameters.ExpandButtonVisible = true;
			this.m_LCGLayerParameters.Expanded = false;
			this.m_LCGLayerParameters.ExpandOnDoubleClick = true;
			this.m_LCGLayerParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCILayerHeight,
			this.m_LCILayerCount,
			this.layoutControlItem1,
			this.m_LCILayerDx,
			this.m_LCILayerDy});
			this.m_LCGLayerParameters.Location = new System.Drawing.Point(0, 655);
			this.m_LCGLayerParameters.Name = "m_LCGLayerParameters";
			this.m_LCGLayerParameters.OptionsItemText.TextToControlDistance = 3;
			this.m_LCGLayerParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGLayerParameters.Size = new System.Drawing.Size(282, 30);
			// 
			// m_LCILayerHeight
			// 
			this.m_LCILayerHeight.Control = this.m_SELayerHeight;
			resources.ApplyResources(this.m_LCILayerHeight, "m_LCILayerHeight");
			this.m_LCILayerHeight.Location = new System.Drawing.Point(0, 24);
			this.m_LCILayerHeight.Name = "m_LCILayerHeight";
			this.m_LCILayerHeight.Size = new System.Drawing.Size(323, 24);
			this.m_LCILayerHeight.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCILayerCount
			// 
			this.m_LCILayerCount.Control = this.m_SELayerCount;
			resources.ApplyResources(this.m_LCILayerCount, "m_LCILayerCount");
			this.m_LCILayerCount.Location = new System.Drawing.Point(0, 0);
			this.m_LCILayerCount.Name = "m_LCILayerCount";
			this.m_LCILayerCount.Size = new System.Drawing.Size(323, 24);
			this.m_LCILayerCount.TextSize = new System.Drawing.Size(154, 13);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.m_DILayerTorsionAngle;
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(323, 24);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCILayerDx
			// 
			this.m_LCILayerDx.Control = this.m_DILayerDx;
			resources.ApplyResources(this.m_LCILayerDx, "m_LCILayerDx");
			this.m_LCILayerDx.Location = new System.Drawing.Point(0, 72);
			this.m_LCILayerDx.Name = "m_LCILayerDx";
			this.m_LCILayerDx.Size = new System.Drawing.Size(323, 24);
			this.m_LCILayerDx.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCILayerDy
			// 
			this.m_LCILayerDy.Control = this.m_DILayerDy;
			resources.ApplyResources(this.m_LCILayerDy, "m_LCILayerDy");
			this.m_LCILayerDy.Location = new System.Drawing.Point(0, 96);
			this.m_LCILayerDy.Name = "m_LCILayerDy";
			this.m_LCILayerDy.Size = new System.Drawing.Size(323, 24);
			this.m_LCILayerDy.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCGOuterContours
			// 
			this.m_LCGOuterContours.Checked = false;
			this.m_LCGOuterContours.CheckOptionVisible = true;
			resources.ApplyResources(this.m_LCGOuterContours, "m_LCGOuterContours");
			this.m_LCGOuterContours.Enabled = false;
			this.m_LCGOuterContours.ExpandButtonVisible = true;
			this.m_LCGOuterContours.Expanded = false;
			this.m_LCGOuterContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIExpandedContourCount,
			this.m_LCIOuterContourOverlap});
			this.m_LCGOuterContours.Location = new System.Drawing.Point(0, 520);
			this.m_LCGOuterContours.Name = "m_LCGOuterContours";
			this.m_LCGOuterContours.OptionsItemText.TextToControlDistance = 3;
			this.m_LCGOuterContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGOuterContours.Size = new System.Drawing.Size(282, 30);
			// 
			// m_LCIExpandedContourCount
			// 
			this.m_LCIExpandedContourCount.Control = this.m_InputOuterBuildContours;
			resources.ApplyResources(this.m_LCIExpandedContourCount, "m_LCIExpandedContourCount");
			this.m_LCIExpandedContourCount.Location = new System.Drawing.Point(0, 0);
			this.m_LCIExpandedContourCount.Name = "m_LCIExpandedContourCount";
			this.m_LCIExpandedContourCount.Size = new System.Drawing.Size(340, 24);
			this.m_LCIExpandedContourCount.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCIOuterContourOverlap
			// 
			this.m_LCIOuterContourOverlap.Control = this.m_DIOuterContourOverlap;
			resources.ApplyResources(this.m_LCIOuterContourOverlap, "m_LCIOuterContourOverlap");
			this.m_LCIOuterContourOverlap.Location = new System.Drawing.Point(0, 24);
			this.m_LCIOuterContourOverlap.Name = "m_LCIOuterContourOverlap";
			this.m_LCIOuterContourOverlap.Size = new System.Drawing.Size(340, 24);
			this.m_LCIOuterContourOverlap.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCGInnerContours
			// 
			this.m_LCGInnerContours.Checked = false;
			this.m_LCGInnerContours.CheckOptionVisible = true;
			resources.ApplyResources(this.m_LCGInnerContours, "m_LCGInnerContours");
			this.m_LCGInnerContours.Enabled = false;
			this.m_LCGInnerContours.ExpandButtonVisible = true;
			this.m_LCGInnerContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIHoleExpansionContourCount,
			this.m_LCIHoleContourOverlap});
			this.m_LCGInnerContours.Location = new System.Drawing.Point(0, 550);
			this.m_LCGInnerContours.Name = "m_LCGInnerContours";
			this.m_LCGInnerContours.OptionsItemText.TextToControlDistance = 3;
			this.m_LCGInnerContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGInnerContours.Size = new System.Drawing.Size(282, 75);
			// 
			// m_LCIHoleExpansionContourCount
			// 
			this.m_LCIHoleExpansionContourCount.Control = this.m_InputHoleBuildContours;
			resources.ApplyResources(this.m_LCIHoleExpansionContourCount, "m_LCIHoleExpansionContourCount");
			this.m_LCIHoleExpansionContourCount.Location = new System.Drawing.Point(0, 0);
			this.m_LCIHoleExpansionContourCount.Name = "m_LCIHoleExpansionContourCount";
			this.m_LCIHoleExpansionContourCount.Size = new System.Drawing.Size(276, 24);
			this.m_LCIHoleExpansionContourCount.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCIHoleContourOverlap
			// 
			this.m_LCIHoleContourOverlap.Control = this.m_DIHoleContourOverlap;
			resources.ApplyResources(this.m_LCIHoleContourOverlap, "m_LCIHoleContourOverlap");
			this.m_LCIHoleContourOverlap.Location = new System.Drawing.Point(0, 24);
			this.m_LCIHoleContourOverlap.Name = "m_LCIHoleContourOverlap";
			this.m_LCIHoleContourOverlap.Size = new System.Drawing.Size(276, 24);
			this.m_LCIHoleContourOverlap.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCGFillOptions
			// 
			this.m_LCGFillOptions.Checked = true;
			this.m_LCGFillOptions.CheckOptionVisible = false;
			this.m_LCGFillOptions.ExpandButtonVisible = true;
			this.m_LCGFillOptions.ExpandOnDoubleClick = true;
			this.m_LCGFillOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIOuterContourCorrection,
			this.m_LCIHoleContourCorrection,
			this.m_LCGHatchFill,
			this.m_LCGOffsetFill});
			this.m_LCGFillOptions.Location = new System.Drawing.Point(0, 199);
			this.m_LCGFillOptions.Name = "m_LCGFillOptions";
			this.m_LCGFillOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGFillOptions.Size = new System.Drawing.Size(282, 321);
			resources.ApplyResources(this.m_LCGFillOptions, "m_LCGFillOptions");
			// 
			// m_LCIOuterContourCorrection
			// 
			this.m_LCIOuterContourCorrection.Control = this.m_DIOuterContourCorrection;
			resources.ApplyResources(this.m_LCIOuterContourCorrection, "m_LCIOuterContourCorrection");
			this.m_LCIOuterContourCorrection.Location = new System.Drawing.Point(0, 246);
			this.m_LCIOuterContourCorrection.Name = "m_LCIOuterContourCorrection";
			this.m_LCIOuterContourCorrection.Size = new System.Drawing.Size(276, 24);
			this.m_LCIOuterContourCorrection.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCIHoleContourCorrection
			// 
			this.m_LCIHoleContourCorrection.Control = this.m_DIHoleConturCorrection;
			resources.ApplyResources(this.m_LCIHoleContourCorrection, "m_LCIHoleContourCorrection");
			this.m_LCIHoleContourCorrection.Location = new System.Drawing.Point(0, 270);
			this.m_LCIHoleContourCorrection.Name = "m_LCIHoleContourCorrection";
			this.m_LCIHoleContourCorrection.Size = new System.Drawing.Size(276, 24);
			this.m_LCIHoleContourCorrection.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCGHatchFill
			// 
			this.m_LCGHatchFill.Checked = false;
			this.m_LCGHatchFill.CheckOptionVisible = true;
			this.m_LCGHatchFill.Enabled = false;
			this.m_LCGHatchFill.ExpandButtonVisible = true;
			this.m_LCGHatchFill.ExpandOnDoubleClick = true;
			this.m_LCGHatchFill.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIHatchAngle,
			this.m_LCIHatchAngleIncrement,
			this.m_LCIHatchOverlap,
			this.m_LCIHatchStrategy});
			this.m_LCGHatchFill.Location = new System.Drawing.Point(0, 0);
			this.m_LCGHatchFill.Name = "m_LCGHatchFill";
			this.m_LCGHatchFill.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGHatchFill.Size = new System.Drawing.Size(276, 123);
			resources.ApplyResources(this.m_LCGHatchFill, "m_LCGHatchFill");
			// 
			// m_LCIHatchAngle
			// 
			this.m_LCIHatchAngle.Control = this.m_DIHatchAngle;
			resources.ApplyResources(this.m_LCIHatchAngle, "m_LCIHatchAngle");
			this.m_LCIHatchAngle.Location = new System.Drawing.Point(0, 24);
			this.m_LCIHatchAngle.Name = "m_LCIHatchAngle";
			this.m_LCIHatchAngle.Size = new System.Drawing.Size(270, 24);
			this.m_LCIHatchAngle.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCIHatchAngleIncrement
			// 
			this.m_LCIHatchAngleIncrement.Control = this.m_DIHatchAngleIncrement;
			resources.ApplyResources(this.m_LCIHatchAngleIncrement, "m_LCIHatchAngleIncrement");
			this.m_LCIHatchAngleIncrement.Location = new System.Drawing.Point(0, 48);
			this.m_LCIHatchAngleIncrement.Name = "m_LCIHatchAngleIncrement";
			this.m_LCIHatchAngleIncrement.Size = new System.Drawing.Size(270, 24);
			this.m_LCIHatchAngleIncrement.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCIHatchOverlap
			// 
			this.m_LCIHatchOverlap.Control = this.m_DIHatchOverlap;
			resources.ApplyResources(this.m_LCIHatchOverlap, "m_LCIHatchOverlap");
			this.m_LCIHatchOverlap.Location = new System.Drawing.Point(0, 0);
			this.m_LCIHatchOverlap.Name = "m_LCIHatchOverlap";
			this.m_LCIHatchOverlap.Size = new System.Drawing.Size(270, 24);
			this.m_LCIHatchOverlap.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCIHatchStrategy
			// 
			this.m_LCIHatchStrategy.Control = this.m_ComboHatchStrategy;
			resources.ApplyResources(this.m_LCIHatchStrategy, "m_LCIHatchStrategy");
			this.m_LCIHatchStrategy.Location = new System.Drawing.Point(0, 72);
			this.m_LCIHatchStrategy.Name = "m_LCIHatchStrategy";
			this.m_LCIHatchStrategy.Size = new System.Drawing.Size(270, 24);
			this.m_LCIHatchStrategy.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCGOffsetFill
			// 
			this.m_LCGOffsetFill.Checked = false;
			this.m_LCGOffsetFill.CheckOptionVisible = true;
			this.m_LCGOffsetFill.Enabled = false;
			this.m_LCGOffsetFill.ExpandButtonVisible = true;
			this.m_LCGOffsetFill.ExpandOnDoubleClick = true;
			this.m_LCGOffsetFill.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCILimitContourCount,
			this.m_LCINumContours,
			this.layoutControlItem5,
			this.m_LCIFillDir});
			this.m_LCGOffsetFill.Location = new System.Drawing.Point(0, 123);
			this.m_LCGOffsetFill.Name = "m_LCGOffsetFill";
			this.m_LCGOffsetFill.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGOffsetFill.Size = new System.Drawing.Size(276, 123);
			resources.ApplyResources(this.m_LCGOffsetFill, "m_LCGOffsetFill");
			// 
			// m_LCILimitContourCount
			// 
			this.m_LCILimitContourCount.Control = this.m_CBLimitContourCount;
			resources.ApplyResources(this.m_LCILimitContourCount, "m_LCILimitContourCount");
			this.m_LCILimitContourCount.Location = new System.Drawing.Point(0, 48);
			this.m_LCILimitContourCount.Name = "m_LCILimitContourCount";
			this.m_LCILimitContourCount.Size = new System.Drawing.Size(270, 24);
			this.m_LCILimitContourCount.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCINumContours
			// 
			this.m_LCINumContours.Control = this.m_InputNumContours;
			resources.ApplyResources(this.m_LCINumContours, "m_LCINumContours");
			this.m_LCINumContours.Location = new System.Drawing.Point(0, 72);
			this.m_LCINumContours.Name = "m_LCINumContours";
			this.m_LCINumContours.Size = new System.Drawing.Size(270, 24);
			this.m_LCINumContours.TextSize = new System.Drawing.Size(154, 13);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.m_DIContourFillOverlap;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(270, 24);
			resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
			this.layoutControlItem5.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_LCIFillDir
			// 
			this.m_LCIFillDir.Control = this.m_ComboFillDir;
			resources.ApplyResources(this.m_LCIFillDir, "m_LCIFillDir");
			this.m_LCIFillDir.Location = new System.Drawing.Point(0, 0);
			this.m_LCIFillDir.Name = "m_LCIFillDir";
			this.m_LCIFillDir.Size = new System.Drawing.Size(270, 24);
			this.m_LCIFillDir.TextSize = new System.Drawing.Size(154, 13);
			// 
			// m_TabLinks
			// 
			this.m_TabLinks.Controls.Add(this.layoutControl4);
			resources.ApplyResources(this.m_TabLinks, "m_TabLinks");
			this.m_TabLinks.Name = "m_TabLinks";
			// 
			// layoutControl4
			// 
			this.layoutControl4.Controls.Add(this.m_UCConnectionSettings);
			this.layoutControl4.Controls.Add(this.m_UCLeadInLeadOut);
			resources.ApplyResources(this.layoutControl4, "layoutControl4");
			this.layoutControl4.Name = "layoutControl4";
			this.layoutControl4.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.layoutControl4.Root = this.layoutControlGroup8;
			// 
			// m_UCConnectionSettings
			// 
			this.m_UCConnectionSettings.AxisParent = null;
			this.m_UCConnectionSettings.Command = null;
			this.m_UCConnectionSettings.FireSettingsChangedEvent = false;
			resources.ApplyResources(this.m_UCConnectionSettings, "m_UCConnectionSettings");
			this.m_UCConnectionSettings.Name = "m_UCConnectionSettings";
			this.m_UCConnectionSettings.RegionSettingsOnly = false;
			this.m_UCConnectionSettings.Settings = null;
			this.m_UCConnectionSettings.TableRotationJoints = null;
			// 
			// m_UCLeadInLeadOut
			// 
			resources.ApplyResources(this.m_UCLeadInLeadOut, "m_UCLeadInLeadOut");
			this.m_UCLeadInLeadOut.Name = "m_UCLeadInLeadOut";
			this.m_UCLeadInLeadOut.Settings = null;
			// 
			// layoutControlGroup8
			// 
			this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup8.GroupBordersVisible = false;
			this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCGLeads,
			this.m_LCIConnectionSettings});
			this.layoutControlGroup8.Name = "layoutControlGroup8";
			this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup8.Size = new System.Drawing.Size(286, 1051);
			this.layoutControlGroup8.TextVisible = false;
			// 
			// m_LCGLeads
			// 
			resources.ApplyResources(this.m_LCGLeads, "m_LCGLeads");
			this.m_LCGLeads.ExpandButtonVisible = true;
			this.m_LCGLeads.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCILeadInLeadOut,
			this.emptySpaceItem4});
			this.m_LCGLeads.Location = new System.Drawing.Point(0, 750);
			this.m_LCGLeads.Name = "m_LCGLeads";
			this.m_LCGLeads.OptionsItemText.TextToControlDistance = 3;
			this.m_LCGLeads.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGLeads.Size = new System.Drawing.Size(282, 297);
			this.m_LCGLeads.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// m_LCILeadInLeadOut
			// 
			this.m_LCILeadInLeadOut.Control = this.m_UCLeadInLeadOut;
			resources.ApplyResources(this.m_LCILeadInLeadOut, "m_LCILeadInLeadOut");
			this.m_LCILeadInLeadOut.Location = new System.Drawing.Point(0, 0);
			this.m_LCILeadInLeadOut.Name = "m_LCILeadInLeadOut";
			this.m_LCILeadInLeadOut.Size = new System.Drawing.Size(276, 260);
			this.m_LCILeadInLeadOut.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 260);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(276, 10);
			// 
			// m_LCIConnectionSettings
			// 
			this.m_LCIConnectionSettings.Control = this.m_UCConnectionSettings;
			this.m_LCIConnectionSettings.Location = new System.Drawing.Point(0, 0);
			this.m_LCIConnectionSettings.Name = "m_LCIConnectionSettings";
			this.m_LCIConnectionSettings.Size = new System.Drawing.Size(282, 750);
			this.m_LCIConnectionSettings.TextVisible = false;
			// 
			// m_TabTechnology
			// 
			this.m_TabTechnology.Controls.Add(this.layoutControl3);
			resources.ApplyResources(this.m_TabTechnology, "m_TabTechnology");
			this.m_TabTechnology.Name = "m_TabTechnology";
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.m_DIContourFeed);
			this.layoutControl3.Controls.Add(this.m_DILeadInFeed);
			this.layoutControl3.Controls.Add(this.m_DILeadOutFeed);
			resources.ApplyResources(this.layoutControl3, "layoutControl3");
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.layoutControl3.Root = this.layoutControlGroup1;
			// 
			// m_DIContourFeed
			// 
			this.m_DIContourFeed.AllowFormulaEdit = false;
			this.m_DIContourFeed.AngleDecimals = 3;
			this.m_DIContourFeed.BindingSourceProperty = "Operation.ContourFeed";
			this.m_DIContourFeed.CustomSuffix = "";
			resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
			this.m_DIContourFeed.LengthDecimals = 4;
			this.m_DIContourFeed.MaxValue = 0D;
			this.m_DIContourFeed.MinValue = 0D;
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
			this.m_DIContourFeed.SpeedInput = true;
			this.m_DIContourFeed.StyleController = this.layoutControl3;
			this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIContourFeed.Value = 200D;
			// 
			// m_DILeadInFeed
			// 
			this.m_DILeadInFeed.AllowFormulaEdit = false;
			this.m_DILeadInFeed.AngleDecimals = 3;
			this.m_DILeadInFeed.CustomSuffix = "";
			resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
			this.m_DILeadInFeed.LengthDecimals = 4;
			this.m_DILeadInFeed.MaxValue = 0D;
			this.m_DILeadInFeed.MinValue = 0D;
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
			this.m_DILeadInFeed.SpeedInput = true;
			this.m_DILeadInFeed.StyleController = this.layoutControl3;
			this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DILeadInFeed.Value = 200D;
			// 
			// m_DILeadOutFeed
			// 
			this.m_DILeadOutFeed.AllowFormulaEdit = false;
			this.m_DILeadOutFeed.AngleDecimals = 3;
			this.m_DILeadOutFeed.CustomSuffix = "";
			resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
			this.m_DILeadOutFeed.LengthDecimals = 4;
			this.m_DILeadOutFeed.MaxValue = 0D;
			this.m_DILeadOutFeed.MinValue = 0D;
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
			this.m_DILeadOutFeed.SpeedInput = true;
			this.m_DILeadOutFeed.StyleController = this.layoutControl3;
			this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DILeadOutFeed.Value = 200D;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCGFeeds});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup1.Size = new System.Drawing.Size(303, 673);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// m_LCGFeeds
			// 
			resources.ApplyResources(this.m_LCGFeeds, "m_LCGFeeds");
			this.m_LCGFeeds.ExpandButtonVisible = true;
			this.m_LCGFeeds.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem10,
			this.layoutControlItem11,
			this.layoutControlItem12,
			this.emptySpaceItem1});
			this.m_LCGFeeds.Location = new System.Drawing.Point(0, 0);
			this.m_LCGFeeds.Name = "m_LCGFeeds";
			this.m_LCGFeeds.OptionsItemText.TextToControlDistance = 3;
			this.m_LCGFeeds.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGFeeds.Size = new System.Drawing.Size(299, 669);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.m_DIContourFeed;
			resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
			this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(293, 24);
			this.layoutControlItem10.TextSize = new System.Drawing.Size(88, 13);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.m_DILeadInFeed;
			resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(293, 24);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(88, 13);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.m_DILeadOutFeed;
			resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(293, 24);
			this.layoutControlItem12.TextSize = new System.Drawing.Size(88, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(293, 570);
			// 
			// popupMenuDefaults
			// 
			this.popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISaveDefaults),
			new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIResetDefaults)});
			this.popupMenuDefaults.Manager = this.barManager1;
			this.popupMenuDefaults.Name = "popupMenuDefaults";
			// 
			// m_BBISaveDefaults
			// 
			resources.ApplyResources(this.m_BBISaveDefaults, "m_BBISaveDefaults");
			this.m_BBISaveDefaults.Id = 0;
			this.m_BBISaveDefaults.Name = "m_BBISaveDefaults";
			this.m_BBISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISaveDefaults_ItemClick);
			// 
			// m_BBIResetDefaults
			// 
			resources.ApplyResources(this.m_BBIResetDefaults, "m_BBIResetDefaults");
			this.m_BBIResetDefaults.Id = 1;
			this.m_BBIResetDefaults.Name = "m_BBIResetDefaults";
			this.m_BBIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIResetDefaults_ItemClick);
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.m_BBISaveDefaults,
			this.m_BBIResetDefaults});
			this.barManager1.MaxItemId = 2;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager1;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager1;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager1;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager1;
			// 
			// SCLaser2DCutoutFilling
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_TabControl);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "SCLaser2DCutoutFilling";
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.m_TabControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
			this.m_TabControl.ResumeLayout(false);
			this.m_TabGeometry.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_CBFlipSide.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			this.m_TabParameters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_DIContourFillOverlap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputNumContours.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBLimitContourCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboFillDir.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHatchAngleIncrement.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHatchOverlap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputOuterBuildContours.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourCorrection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIOuterContourOverlap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputHoleBuildContours.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHoleConturCorrection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHoleContourOverlap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_SpinEditRadius.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILayerTorsionAngle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILayerDx.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILayerDy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ComboHatchStrategy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpathOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathOrderSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerDx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILayerDy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGOuterContours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIExpandedContourCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourOverlap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGInnerContours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleExpansionContourCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourOverlap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGFillOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOuterContourCorrection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHoleContourCorrection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGHatchFill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchAngleIncrement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchOverlap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchStrategy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGOffsetFill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILimitContourCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCINumContours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIFillDir)).EndInit();
			this.m_TabLinks.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
			this.layoutControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGLeads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInLeadOut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).EndInit();
			this.m_TabTechnology.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			this.layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGFeeds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Container for the popup menu and bar manager, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
		private DevExpress.XtraTab.XtraTabControl m_TabControl;
		private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
		private DevExpress.XtraTab.XtraTabPage m_TabParameters;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputNumContours;
		/// <summary>
		/// Checked means ContourCount -1; unchecked means the value in m_InputNumContours is used.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit m_CBLimitContourCount;
		/// <summary>
		/// Index 1 maps to InsideOut true, any other index to false.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit m_ComboFillDir;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHatchAngle;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHatchAngleIncrement;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHatchOverlap;
		private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputOuterBuildContours;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIOuterContourCorrection;
		/// <summary>
		/// Percent editor with no binding; UpdateUI and UpdateOperation copy it to
		/// OuterContourOverlap.
		/// </summary>
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIOuterContourOverlap;
		private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputHoleBuildContours;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHoleConturCorrection;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHoleContourOverlap;
		private MiteVex.LaserTools.CAM.UserControls.UCToolpathOrderingSettings m_UCToolpathOrderingSettings;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SpinEditRadius;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGToolpathOptions;
		private DevExpress.XtraLayout.LayoutControlItem m_LCINumContours;
		private DevExpress.XtraLayout.LayoutControlItem m_LCILimitContourCount;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIFillDir;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchAngle;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchAngleIncrement;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchOverlap;
		private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGOuterContours;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIExpandedContourCount;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIOuterContourCorrection;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIOuterContourOverlap;
		private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGInnerContours;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHoleExpansionContourCount;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHoleContourCorrection;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHoleContourOverlap;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIToolpathOrderSettings;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIToolRadius;
		private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
		/// <summary>
		/// Its check mirrors ArcFitSettings.ApproximateCIPs in both directions.
		/// </summary>
		private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGArcOptions;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SELayerHeight;
		/// <summary>
		/// A double editor that holds an integer layer count (1..5000, no fractional input); it is
		/// converted with Convert.ToInt32.
		/// </summary>
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SELayerCount;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILayerTorsionAngle;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILayerDx;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILayerDy;
		/// <summary>
		/// Checked only when NumLayers is above 1; unchecked forces NumLayers to 1 on write.
		/// </summary>
		private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGLayerParameters;
		private DevExpress.XtraLayout.LayoutControlItem m_LCILayerHeight;
		private DevExpress.XtraLayout.LayoutControlItem m_LCILayerCount;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem m_LCILayerDx;
		private DevExpress.XtraLayout.LayoutControlItem m_LCILayerDy;
		private DevExpress.XtraTab.XtraTabPage m_TabLinks;
		private DevExpress.XtraTab.XtraTabPage m_TabTechnology;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.CheckEdit m_CBFlipSide;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGFeeds;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private MiteVex.LaserTools.CAM.UserControls.UCLeadInLeadOut m_UCLeadInLeadOut;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGLeads;
		private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInLeadOut;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
		private DevExpress.XtraBars.BarButtonItem m_BBISaveDefaults;
		private DevExpress.XtraBars.BarButtonItem m_BBIResetDefaults;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGFillOptions;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGHatchFill;
		/// <summary>
		/// Unchecked forces ContourCount to 0 on write, whatever the limit box says.
		/// </summary>
		private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGOffsetFill;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourFillOverlap;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		/// <summary>
		/// Selected index is cast directly to and from Slicer.Data.FillMethod.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit m_ComboHatchStrategy;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchStrategy;
		private MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionSettings;
    }
}
