namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;

using MiteVex.LaserTools.Core.Help;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab.ViewInfo;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using DevExpress.XtraBars;

/// <summary>
/// Settings for the SpiralOperation operation
/// </summary>
public partial class SCLaserSpiral : CommandSideControlBase
{
	#region Constructors

	/// <summary>
	/// default constructor
	/// </summary>
	public SCLaserSpiral()
	{
		//
		// Required for Windows Forms Designer support
		//
		this.InitializeComponent();
	}

	/// <summary>
	/// Get the SpiralOperation command
	/// </summary>
	public SpiralOperationCommand Command => m_Command as SpiralOperationCommand;

	#endregion Constructors

	private void UpdateOperation()
	{
		Command.Operation.Name = m_TBOpName.Text;
		Command.Operation.SpiralPitch = m_SESpiralPitch.Value;
		Command.Operation.ShellOffset = m_SEShellOffset.Value;
		Command.Operation.StartHeight = m_SEStartHeight.Value;
		Command.Operation.Clockwise = m_CEClockwise.Checked;
		Command.Operation.ContourTolerance = m_DIContourTolerance.Value;

		// get the arc fit settings
		Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
		// The operation takes the control's Settings object before UpdateSettings runs, so the
		// operation only sees the edits written by UpdateSettings if both refer to the same
		// object.
		m_UCArcFitSettings.UpdateSettings();

		Command.Operation.GenerateArcs = m_LCGArcOptions.Checked;

		// get the tilt data
		if (m_LCGAxisTiltOptions.Checked)
		{
			Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
			Command.Operation.SideAngle = m_DISideAngle.Value;
		}
		else
		{
			// With tilt unchecked both angles are stored as zero. UpdateUI treats zero for both
			// angles as "tilt off", so saving and reloading keeps the group's state.
			Command.Operation.AdvancingAngle = 0;
			Command.Operation.SideAngle = 0;
		}

		//get axis limits if the control is checked
		if (m_LCGAxisLimits.Checked && (m_UCAngleLimits.AngleLimits.Axis1 != Axes.None || m_UCAngleLimits.AngleLimits.Axis2 != Axes.None))
		{
			Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
		}
		else
		{
			//clear it out
			m_UCAngleLimits.AngleLimits.AngleMax1 = 0.0;
			// An unchecked group, or a checked group with no axis chosen, resets all limits to
			// zero and None. UpdateUI later reads Axis1 and Axis2 being None as "limits off".
			m_UCAngleLimits.AngleLimits.AngleMax2 = 0.0;
			m_UCAngleLimits.AngleLimits.AngleMin1 = 0.0;
			m_UCAngleLimits.AngleLimits.AngleMin2 = 0.0;
			m_UCAngleLimits.AngleLimits.Axis1 = Axes.None;
			m_UCAngleLimits.AngleLimits.Axis2 = Axes.None;
			Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
		}

		// get technology settings
		Command.Operation.SafeRetractDistance = m_DISafeRetractDistance.Value;
		Command.Operation.SafeRetractFeed = m_DISafeRetractFeed.Value;
		Command.Operation.ConnectionFeed = m_DIConnectionFeed.Value;
		Command.Operation.ContourFeed = m_DIContourFeed.Value;
		Command.Operation.LeadInFeed = m_DILeadInFeed.Value;
		Command.Operation.LeadOutFeed = m_DILeadOutFeed.Value;

		// Here the operation's mesh settings are pushed into the control, which is the reverse of
		// the arc fit step above.
		m_UCConversionTolerances.Settings = Command.Operation.MeshConversionSettings;
		m_UCConversionTolerances.UpdateSettings();
	}

	/// <summary>
	/// Update the UI after initialization
	/// </summary>
	public void UpdateUI()
	{
		// With no operation set, every control keeps its designer default.
		if (Command.Operation != null)
		{
			// get the data from the SpiralOperation object
			m_TBOpName.Text = Command.Operation.Name;
			m_CEClockwise.Checked = Command.Operation.Clockwise;
			m_SEStartHeight.Value = Command.Operation.StartHeight;
			m_SESpiralPitch.Value = Command.Operation.SpiralPitch;
			m_SEShellOffset.Value = Command.Operation.ShellOffset;
			m_LCGArcOptions.Checked = Command.Operation.GenerateArcs;
			m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
			m_UCArcFitSettings.UpdateUI();

			m_DISafeRetractDistance.Value = Command.Operation.SafeRetractDistance;
			m_DISafeRetractFeed.Value = Command.Operation.SafeRetractFeed;
			m_DIConnectionFeed.Value = Command.Operation.ConnectionFeed;
			m_DIContourFeed.Value = Command.Operation.ContourFeed;
			m_DILeadInFeed.Value = Command.Operation.LeadInFeed;
			m_DILeadOutFeed.Value = Command.Operation.LeadOutFeed;
			m_DIContourTolerance.Value = Command.Operation.ContourTolerance;

			// approach and retract
			m_UCApproachRetract.Settings = Command.Operation.ApproachRetractSettings;

			// axis limits
			m_UCAngleLimits.Project = Command.Operation.Project;
			m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;
			// This only ever checks the group. It is never unchecked here, so it stays at whatever
			// state it had before.
			if (Command.Operation.AngleLimits.Axis1 != Axes.None || Command.Operation.AngleLimits.Axis2 != Axes.None)
			{
				m_LCGAxisLimits.Checked = true;
			}

			// geometry tilting options
			if (Command.Operation.AdvancingAngle != 0.0 || Command.Operation.SideAngle != 0.0)
			{
				m_LCGAxisTiltOptions.Checked = true;
				m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngle;
				m_DISideAngle.Value = Command.Operation.SideAngle;
			}

			m_UCConversionTolerances.Settings = Command.Operation.MeshConversionSettings;
			m_UCConversionTolerances.UpdateUI();
		}
	}

	/// <summary>
	/// Invoked in response to the OKButton being clicked
	/// </summary>
	protected override void OnButtonOKClick()
	{
		// The panel values are written into the operation before validating, so the check sees
		// them. If validation fails, the method returns with the edits already applied and the
		// command still open.
		UpdateOperation();

		// validate the operation has enough input for complete definition
		// before being accepted.

		// reference geometry axis is not null
		if (Command.Operation.ReferenceGeometryAxis == null)
		{
			MessageBox.Show(this, "Please select a rotation axis.", "Definition incomplete",
			                MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}

		// make sure the temp entities are all cleared
		m_Command.Viewport.TempEntities.Clear();
		// clean up the user control
		m_UCSelectCentralAxis.Cleanup();
		// accept the command
		Command.Accept();
	}

	/// <summary>
	/// Invoked in response to the command being set
	/// </summary>
	protected override void OnCommandSet()
	{
		HelpManager.SetSuperTooltips(this);
		
		// Tooltips are applied before the base class handles the newly set command.
		base.OnCommandSet();

		m_UCFaceSelection.Command = Command;

		// listen for command cancel or finish so that we can clean up
		Command.CommandCancel += Command_CommandCancel;
		// Both handlers unsubscribe from both events, so whichever event fires first ends the
		// listening.
		Command.CommandFinish += Command_CommandFinish;

		// set up the select axis user control
		m_UCSelectCentralAxis.AxisOperation = Command.Operation;

		// populate from model
		UpdateUI();
	}

	/// <summary>
	/// Invoked in response to the command finishing
	/// </summary>
	private void Command_CommandFinish(object sender, System.EventArgs e)
	{
		// clean up the temp entities
		m_Command.Viewport.TempEntities.Clear();
		// clean up the user control
		m_UCSelectCentralAxis.Cleanup();
		// stop listening for command events
		this.Command.CommandCancel -= this.Command_CommandCancel;
		this.Command.CommandFinish -= Command_CommandFinish;
	}

	/// <summary>
	/// Invoked in response to the command being cancelled
	/// </summary>
	private void Command_CommandCancel(object sender, System.EventArgs e)
	{
		// clean up the temp entities
		m_Command.Viewport.TempEntities.Clear();
		// clean up the user control
		m_UCSelectCentralAxis.Cleanup();
		// stop listening for command events
		this.Command.CommandCancel -= this.Command_CommandCancel;
		this.Command.CommandFinish -= Command_CommandFinish;
	}

	private void m_DISideAngle_Leave(object sender, System.EventArgs e)
	{
		// The angle is written straight to the operation even while the tilt group is unchecked.
		// UpdateOperation still forces it to zero in that case.
		Command.Operation.SideAngle = m_DISideAngle.Value;
	}

	private void m_DISideAngle_ValueChanged(object sender, System.EventArgs e)
	{
		// This fires on every value change, so the operation tracks the spin edit without waiting
		// for OK.
		Command.Operation.SideAngle = m_DISideAngle.Value;
	}

	private void m_DIAdvancingAngle_Leave(object sender, System.EventArgs e)
	{
		Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
	}

	private void m_DIAdvancingAngle_ValueChanged(object sender, System.EventArgs e)
	{
		Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
	}

	private void m_TabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
	{
		// The menu opens at the cursor because the header button provides no anchor control.
		popupMenuDefaults.ShowPopup(Control.MousePosition);
	}

	private void m_BSISaveDefaults_ItemClick(object sender, ItemClickEventArgs e)
	{
		// The panel is copied into the operation first, so the saved defaults file holds what is
		// on screen.
		this.UpdateOperation();
		Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
	}

	private void m_BSIResetDefaults_ItemClick(object sender, ItemClickEventArgs e)
	{
		// Only the defaults file is removed. The operation is then refilled from the panel, so the
		// values shown stay unchanged.
		Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
		this.UpdateOperation();
	}

	private void m_LCGArcOptions_CheckedChanged(object sender, bool e)
	{
		if (m_LCGArcOptions.Checked)
		{
			// Checking the group enables the arc fit control. Unchecking does not disable it.
			m_UCArcFitSettings.Enabled = true;
		}
	}
}
