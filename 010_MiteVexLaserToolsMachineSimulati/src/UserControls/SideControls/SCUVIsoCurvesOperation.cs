/*
 * Side panel that edits the UV iso-curve operation held by its command. OnCommandSet subscribes to
 * the command's finish and cancel events, hands the command to the child controls and calls
 * UpdateUI, which copies the operation's values into the editors. On OK, or when defaults are
 * saved or reset, UpdateOperation copies the editors back into the operation. OK then accepts the
 * command, and OK, finish and cancel each call Cleanup on the normal-provider and
 * connection-settings controls. When the operation has no OffsetOptions, both directions stop
 * early, right after the name has been copied.
 */
using MiteVex.LaserTools.Core.Help;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.MachineSimulation.Properties;
using System;
using System.Resources;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  public partial class SCUVIsoCurvesOperation : MiteVex.LaserTools.Core.UI.CommandSideControlBase
  {
    /// <summary>
    /// Casts the base class's command. Every method here dereferences the result, so the panel only
    /// works when the command set on it is a UVIsoCurvesCommand.
    /// </summary>
    public UVIsoCurvesCommand Command => m_Command as UVIsoCurvesCommand;


    public SCUVIsoCurvesOperation() => InitializeComponent();



    #region Private Methods



    /// <summary>
    /// Index 0 of the direction combo maps to BiDirectional and every other index to
    /// UniDirectional. UpdateUI maps back the same way, so the combo item order must stay in step with
    /// this switch.
    /// </summary>
    private void SetDirectionStrategyFlag(int selectedDirectionFlag)
    {
      switch (selectedDirectionFlag)
      {
        case 0:
          Command.Operation.OverallSortingMode = CAM.Toolpath.ToolPathSortingMode.BiDirectional;
          break;
        default:
          Command.Operation.OverallSortingMode = CAM.Toolpath.ToolPathSortingMode.UniDirectional;
          break;
      }
    }

    /// <summary>
    /// Index 0 hides the count row and writes -1 into the count editor. UpdateOperation still
    /// copies that -1 into OffsetCount, with FixedNumberOfOffsets false.
    /// </summary>
    private void m_CBEOffsetMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (m_CBEOffsetMode.SelectedIndex == 0)
      {
        m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        m_IIOffsetCount.Value = -1;
      }
      else
      {
        m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      }
    }

    /// <summary>
    /// Copies the editors into Command.Operation. The name is always written. If the operation has
    /// no OffsetOptions, nothing else is saved.
    /// </summary>
    private void UpdateOperation()
    {
      Command.Operation.Name = m_TBOpName.Text;

      if (Command.Operation.OffsetOptions == null)
        return;

      // The connection control's Settings is taken over only when the operation already has
      // settings. With none, the operation keeps null and the control's settings are ignored.
      if (Command.Operation.ConnectionSettings != null)
      {
        Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
        m_UCConnectionSettings.UpdateSettings();
      }

      m_UCNormalProviderSelection.UpdateParent();

      Command.Operation.OffsetOptions.Offset = m_DIOffsetWidth.Value;
      // Only index 1 gives a fixed count. Index 0, or -1 with nothing selected, gives false.
      Command.Operation.OffsetOptions.FixedNumberOfOffsets = m_CBEOffsetMode.SelectedIndex == 1;
      Command.Operation.OffsetOptions.OffsetCount = m_IIOffsetCount.Value;
      Command.Operation.OffsetOptions.PositionTolerance = m_DIPositionTolerance.Value;
      Command.Operation.OffsetOptions.ChordTolerance = m_DIChordTolerance.Value;
      Command.Operation.OffsetOptions.SkipFirstPath = m_CESkipFirstPath.Checked;
      Command.Operation.OffsetOptions.SkipLastPath = m_CESkipLastPath.Checked;
      Command.Operation.OffsetOptions.UsePositionFilter = m_CEUsePathFilter.Checked;
      Command.Operation.ReverseToolpathOrder = m_CEReverseMachiningOrder.Checked;
      // strategy settings
      SetDirectionStrategyFlag(m_CBEMachiningDirection.SelectedIndex);
      // UpdateSettings runs before Settings is read, so whatever it does to the control's settings
      // is what gets assigned.
      m_UCArcFitSettings.UpdateSettings();
      Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;

      Command.Operation.AlongU = m_CEAlongU.Checked;
      Command.Operation.InvertOffsetUVRange = m_CEInvertUVRange.Checked;

      // With the tilt group unchecked, all three values are reset. For example, a side angle of 5°
      // with the group unchecked is saved as 0. On the next UpdateUI the group is not re-checked,
      // because every value is then zero or false.
      if (m_LCGAxisTiltOptions.Checked)
      {
        Command.Operation.GloballyUniformAngles = m_CEGloballyUniformAngles.Checked;
        Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        Command.Operation.SideAngle = m_DISideAngle.Value;
      }
      else
      {
        Command.Operation.GloballyUniformAngles = false;
        Command.Operation.AdvancingAngle = 0;
        Command.Operation.SideAngle = 0;
      }
      // Limits are kept only when the group is checked and at least one axis is not NONE.
      // Otherwise the control's AngleLimits object is cleared, with all bounds 0 and both axes
      // NONE, and that cleared object is assigned.
      if (m_LCGAxisLimits.Checked && (m_UCAngleLimits.AngleLimits.Axis1 != Axes.NONE || m_UCAngleLimits.AngleLimits.Axis2 != Axes.NONE))
      {
        Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
      }
      else
      {
        m_UCAngleLimits.AngleLimits.AngleMax1 = 0;
        m_UCAngleLimits.AngleLimits.AngleMax2 = 0;
        m_UCAngleLimits.AngleLimits.AngleMin1 = 0;
        m_UCAngleLimits.AngleLimits.AngleMin2 = 0;
        m_UCAngleLimits.AngleLimits.Axis1 = Axes.NONE;
        m_UCAngleLimits.AngleLimits.Axis2 = Axes.NONE;
        Command.Operation.AngleLimits = m_UCAngleLimits.AngleLimits;
      }
      // technology settings
      Command.Operation.ContourFeed = m_DIContourFeed.Value;
      Command.Operation.LeadInFeed = m_DILeadInFeed.Value;
      Command.Operation.LeadOutFeed = m_DILeadOutFeed.Value;

    }



    #endregion

    #region Public Methods

    /// <summary>
    /// Fills the editors from Command.Operation and does nothing when it is null. The
    /// normal-provider control and the name are filled first. The method then returns if
    /// OffsetOptions is null.
    /// </summary>
    public void UpdateUI()
    {
      if (Command.Operation != null)
      {
        m_UCNormalProviderSelection.AxisParent = Command.Operation;
        m_UCNormalProviderSelection.ProviderType = Command.Operation.NormalProviderType;
        m_UCNormalProviderSelection.ToolpathMode = true;
        m_UCNormalProviderSelection.UpdateUI();

        m_TBOpName.Text = Command.Operation.Name;
        if (Command.Operation.OffsetOptions == null)
          return;

        m_CEAlongU.Checked = Command.Operation.AlongU;
        m_UCAngleLimits.Project = ((ACAMFeature)Command.Operation).Project;
        m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;
        m_CESkipFirstPath.Checked = Command.Operation.OffsetOptions.SkipFirstPath;
        m_CESkipLastPath.Checked = Command.Operation.OffsetOptions.SkipLastPath;
        m_CEUsePathFilter.Checked = Command.Operation.OffsetOptions.UsePositionFilter;
        m_DIOffsetWidth.Value = Command.Operation.OffsetOptions.Offset;
        // The mode is set before the count on purpose. If the index changes to 0, the change
        // handler writes -1 into the count editor, and the next line then overwrites it with the
        // stored count.
        m_CBEOffsetMode.SelectedIndex = Command.Operation.OffsetOptions.FixedNumberOfOffsets ? 1 : 0;
        m_IIOffsetCount.Value = Command.Operation.OffsetOptions.OffsetCount;
        m_DIChordTolerance.Value = Command.Operation.OffsetOptions.ChordTolerance;
        m_DIPositionTolerance.Value = Command.Operation.OffsetOptions.PositionTolerance;
        // Any sorting mode other than BiDirectional shows as index 1. This mirrors
        // SetDirectionStrategyFlag.
        m_CBEMachiningDirection.SelectedIndex = Command.Operation.OverallSortingMode != CAM.Toolpath.ToolPathSortingMode.BiDirectional ? 1 : 0;
        // Setting Checked here raises the CIP handler, which copies the flag into ApproximateCIPs
        // of whatever Settings the control holds at that moment. That is the operation's object,
        // because it is assigned on the line before.
        m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
        m_LCGCIPOptions.Checked = Command.Operation.ArcFitSettings.GenerateArcs;
        m_UCArcFitSettings.UpdateUI();
        // Before the control receives the connection settings, a missing Project or Part on the
        // path and region approach/retract settings is filled from the operation. Values already
        // set are left alone.
        if (Command.Operation.ConnectionSettings != null)
        {
          if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
            Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project = ((ACAMFeature)Command.Operation).Project;
          if (Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
            Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part = Command.Operation.Part;
          if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
            Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project = ((ACAMFeature)Command.Operation).Project;
          if (Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
            Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part = Command.Operation.Part;
          m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;
        }
        m_UCConnectionSettings.Command = Command;
        if (Command.Operation.ConnectionSettings != null)
          m_UCConnectionSettings.UpdateUI();

        m_CEReverseMachiningOrder.Checked = Command.Operation.ReverseToolpathOrder;
        m_DIContourFeed.Value = Command.Operation.ContourFeed;
        m_DILeadInFeed.Value = Command.Operation.LeadInFeed;
        m_DILeadOutFeed.Value = Command.Operation.LeadOutFeed;
        m_CEInvertUVRange.Checked = Command.Operation.InvertOffsetUVRange;
        m_CEAlongU.Checked = Command.Operation.AlongU;

        // UpdateUI only ever checks this group and never unchecks it. A group that was already
        // checked stays checked even when all three values are zero.
        if (Command.Operation.GloballyUniformAngles || Command.Operation.AdvancingAngle != 0 || Command.Operation.SideAngle != 0)
        {
          m_LCGAxisTiltOptions.Checked = true;
        }

        m_CEGloballyUniformAngles.Checked = Command.Operation.GloballyUniformAngles;
        m_DIAdvancingAngle.Value = Command.Operation.AdvancingAngle;
        m_DISideAngle.Value = Command.Operation.SideAngle;
        m_UCAngleLimits.Project = ((ACAMFeature)Command.Operation).Project;
        m_UCAngleLimits.AngleLimits = Command.Operation.AngleLimits;
        // Like the tilt group, the limits group is only switched on here, and only when at least
        // one axis is set.
        if (Command.Operation.AngleLimits.Axis1 != Axes.NONE || Command.Operation.AngleLimits.Axis2 != Axes.NONE)
        {
          m_LCGAxisLimits.Checked = true;
        }

      }

    }

    #endregion

    #region Private Event Handlers

    /// <summary>
    /// The editors are written back first, so Accept receives the edited operation.
    /// </summary>
    protected override void OnButtonOKClick()
    {
      UpdateOperation();

      m_UCNormalProviderSelection.Cleanup();
      m_UCConnectionSettings.Cleanup();

      Command.Accept();
    }

    /// <summary>
    /// The command is passed to the face, normal-provider and connection controls before UpdateUI
    /// fills them from the operation.
    /// </summary>
    protected override void OnCommandSet()
    {
      HelpManager.SetSuperTooltips(this);
      base.OnCommandSet();
      Command.CommandCancel += new EventHandler(Command_CommandCancel);
      Command.CommandFinish += new EventHandler(Command_CommandFinish);

      m_UCFaceSelection.Command = Command;
      m_UCNormalProviderSelection.Command = Command;
      m_UCConnectionSettings.Command = Command;

      UpdateUI();
    }


    /// <summary>
    /// Finish and cancel do the same work: clean up the two child controls and remove both
    /// handlers. A fresh delegate unsubscribes the original because delegates compare equal by
    /// target and method.
    /// </summary>
    private void Command_CommandFinish(object sender, EventArgs e)
    {
      m_UCNormalProviderSelection.Cleanup();
      m_UCConnectionSettings.Cleanup();

      Command.CommandCancel -= new EventHandler(Command_CommandCancel);
      Command.CommandFinish -= new EventHandler(Command_CommandFinish);
    }

    private void Command_CommandCancel(object sender, EventArgs e)
    {
      m_UCNormalProviderSelection.Cleanup();
      m_UCConnectionSettings.Cleanup();

      Command.CommandCancel -= new EventHandler(Command_CommandCancel);
      Command.CommandFinish -= new EventHandler(Command_CommandFinish);
    }

    /// <summary>
    /// Any custom header button opens the defaults menu at the mouse position.
    /// </summary>
    private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
    {
      popupMenuDefaults.ShowPopup(Control.MousePosition);
    }

    /// <summary>
    /// The operation is refreshed from the editors first, so the file written matches what the
    /// panel shows.
    /// </summary>
    private void m_BSISaveDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      UpdateOperation();
      this.Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
    }

    /// <summary>
    /// After the defaults file is deleted, the editors' current values are copied back into the
    /// operation. The editors themselves are not reloaded.
    /// </summary>
    private void m_BSIResetDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
      UpdateOperation();
    }

    /// <summary>
    /// The group's check state is written to ApproximateCIPs on whatever Settings the arc-fit
    /// control holds at that moment. The control is then refreshed. UpdateUI sets this state from
    /// GenerateArcs.
    /// </summary>
    private void m_LCGCIPOptions_CheckedChanged(object sender, bool e)
    {
      m_UCArcFitSettings.Settings.ApproximateCIPs = e;
      m_UCArcFitSettings.UpdateUI();
    }

    private void m_LCGAxisTiltOptions_CheckedChanged(object sender, bool e)
    {
    }
    #endregion

  }
}
