using MiteVex.LaserTools.Core.Help;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraTab.ViewInfo;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  /// <summary>
  /// Define the user control to change some parameters of the 2DLaserWeld interaction
  /// </summary>
  public partial class UserControlSideLaserWeld2D : CommandSideControlBase
  {
    /// <summary>
    /// Creates the control and sets up its tooltips
    /// </summary>
    public UserControlSideLaserWeld2D()
    {
      InitializeComponent();
      HelpManager.SetSuperTooltips(this);
    }

    /// <summary>
    /// Gets the laser weld 2D command
    /// </summary>
    public LaserWeld2DCommand Command
    {
      // This yields null when the base command is not a LaserWeld2DCommand.
      get { return m_Command as LaserWeld2DCommand; }
    }

    /// <summary>
    /// Deletes the stored default parameters
    /// </summary>
    void m_BSIResetDefaults_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The defaults file is deleted, then the current UI values are pushed into the operation.
      // The operation is not reloaded from any defaults.
      Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
      UpdateOperation();
    }

    /// <summary>
    /// Saves this parameter as default for future use
    /// </summary>
    private void m_BSISaveDefaults_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The UI is pushed into the operation first so the written file holds the values currently
      // shown.
      UpdateOperation();
      Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
    }

    /// <summary>
    /// Starts face selection from Command
    /// </summary>
    private void m_ButtonSelectContourFaces_Click(object sender, EventArgs e)
    {
      Command.StartFaceSelection();
    }

    /// <summary>
    /// Opens a popup menu to save defaults
    /// </summary>
    private void m_TabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
    {
      popupMenuDefaults.ShowPopup(MousePosition);
    }

    /// <summary>
    /// Updates the operation's settings from the UI
    /// </summary>
    private void UpdateOperation()
    {
      // The ramping settings are handed to the operation before the child control's UpdateSettings
      // runs. Lead-in/out below runs UpdateSettings first and assigns afterwards.
      Command.Operation.RampingSettings = m_UCContourDetails.RampingSettings;
      m_UCContourDetails.UpdateSettings();

      // Connection settings are written back only when the operation already has some. If the
      // operation's value is null, it stays null.
      if (Command.Operation.ConnectionSettings != null)
      {
        Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
        m_UCConnectionSettings.UpdateSettings();
      }

      m_UCLeadInLeadOut.UpdateSettings();
      Command.Operation.LeadInOutSettings = m_UCLeadInLeadOut.Settings;

      Command.Operation.Name = m_TBOpName.Text;
      Command.Operation.ProjectToCurrentWorkplane = m_CBProjectToCurrentWorkplane.Checked;
      // One checkbox drives the arc-fit settings' own flag, the operation's GenerateArcs and
      // ApproximateCIPs, so all three always match.
      m_UCArcFitSettings.Settings.GenerateArcs = m_LCGArcOptions.Checked;
      Command.Operation.ArcFitSettings = m_UCArcFitSettings.Settings;
      m_UCArcFitSettings.UpdateSettings();
      Command.Operation.GenerateArcs = m_LCGArcOptions.Checked;
      Command.Operation.ApproximateCIPs = m_LCGArcOptions.Checked;

      // Unchecking the tilt group zeroes both angles on the operation. When it is checked, the
      // angles keep the values the bound spin edits wrote.
      if (!m_LCGAxisTiltOptions.Checked)
      {
        Command.Operation.AdvancingAngle = 0;
        Command.Operation.SideAngle = 0;
      }
    }

    /// <summary>
    /// Updates the ui with the settings from the operation
    /// </summary>
    private void UpdateUI()
    {
      if (Command.Operation != null)
      {
        m_TBOpName.Text = Command.Operation.Name;
        m_UCContourDetails.RampingSettings = Command.Operation.RampingSettings;
        m_UCContourDetails.UpdateUI();

        m_UCLeadInLeadOut.Settings = Command.Operation.LeadInOutSettings;
        m_UCLeadInLeadOut.UpdateUI();

        m_LCGArcOptions.Checked = Command.Operation.GenerateArcs;
        m_UCArcFitSettings.Settings = Command.Operation.ArcFitSettings;
        m_UCArcFitSettings.UpdateUI();

        // Before the connection control gets the settings, both approach/retract settings receive
        // any Project or Part they lack from the operation. Values that are already set are kept.
        if (Command.Operation.ConnectionSettings != null && Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
        {
          Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project = Command.Operation.Project;
        }
        if (Command.Operation.ConnectionSettings != null && Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
        {
          Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part = Command.Operation.Part;
        }
        if (Command.Operation.ConnectionSettings != null && Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
        {
          Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project = Command.Operation.Project;
        }
        if (Command.Operation.ConnectionSettings != null && Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
        {
          Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part = Command.Operation.Part;
        }

        m_UCConnectionSettings.Settings = Command.Operation.ConnectionSettings;
        m_UCConnectionSettings.Command = Command;
        m_UCConnectionSettings.UpdateUI();

        // The tilt group is only ever checked here, never unchecked, so a nonzero stored angle is
        // always shown with the group on.
        if (Command.Operation.AdvancingAngle != 0 || Command.Operation.SideAngle != 0)
        {
          m_LCGAxisTiltOptions.Checked = true;
        }
      }
    }

    /// <summary>
    /// When the apply/ok button on the forground page is clicked...
    /// </summary>
    protected override void OnButtonOKClick()
    {
      // The operation is updated from the UI before Accept, so the accepted operation carries the
      // panel's last edits.
      UpdateOperation();
      Command.Accept();
    }

    /// <summary>
    /// When the command is set on the forground, 
    /// pass it to the child subcontrols.
    /// </summary>
    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      // These contour handlers are attached each time a command is set. Only the cancel and finish
      // handlers are detached below.
      Command.ContoursAdded += Command_ContoursAdded;
      Command.ContoursRemoved += Command_ContoursRemoved;

      m_UCContourSelection.Command = Command;
      m_UCContourDetails.Command = Command;
      m_UCLeadInLeadOut.Command = Command;
      m_DIConnectionFeed.Command = Command;
      m_DISafeRetractFeed.Command = Command;
      m_DISafeRetractDistance.Command = Command;
      m_DIContourOffset.Command = Command;
      m_DISideAngle.Command = Command;
      m_DIAdvancingAngle.Command = Command;
      m_DIContourTolerance.Command = Command;
      m_DILeadOutFeed.Command = Command;
      m_DILeadInFeed.Command = Command;
      m_DIContourFeed.Command = Command;

      Command.CommandCancel += Command_CommandCancel;
      Command.CommandFinish += Command_CommandFinish;

      // This runs after every child holds the command, so their UpdateUI calls can reach it.
      UpdateUI();
      UpdateOKEnabled();
    }

    /// <summary>
    /// When the command has been finished
    /// </summary>
    private void Command_CommandFinish(object sender, EventArgs e)
    {
      // Finish and cancel do the same teardown and detach both handlers, so whichever fires first
      // ends the subscription.
      m_UCConnectionSettings.Cleanup();
      Command.CommandCancel -= Command_CommandCancel;
      Command.CommandFinish -= Command_CommandFinish;
    }

    /// <summary>
    /// When the commend has been canceled.
    /// </summary>
    private void Command_CommandCancel(object sender, EventArgs e)
    {
      m_UCConnectionSettings.Cleanup();
      Command.CommandCancel -= Command_CommandCancel;
      Command.CommandFinish -= Command_CommandFinish;
    }

    /// <summary>
    /// When contours are removed from the command
    /// </summary>
    void Command_ContoursRemoved(object sender, EventArgs e)
    {
      UpdateOKEnabled();
    }

    /// <summary>
    /// When contours are added to the command
    /// </summary>
    void Command_ContoursAdded(object sender, EventArgs e)
    {
      UpdateOKEnabled();
    }

    /// <summary>
    /// Update the enabled state of the ok button.
    /// </summary>
    void UpdateOKEnabled()
    {
      // OK is enabled only while at least one contour is picked. An empty list disables it.
      ButtonOKEnabled = Command.Contours.Count > 0;
    }

    #region Event Handlers

    /// <summary>
    /// When the focused contour is changed, update the selection in the operation
    /// </summary>
    private void m_UCContourSelection_FocusedContourChanged(object sender, EventArgs e)
    {
      m_UCContourDetails.Contour = Command.Contour;
      // The old highlight is cleared first so edges and faces from the previous focus do not stay
      // drawn.
      Command.ClearHighlight();
      Command.HighlightContours(
        m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());
      Command.UpdateContourStartEndPoints(true);
    }

    /// <summary>
    /// Handle the contour selection control reversing the pickpoints
    /// </summary>
    private void m_UCContourSelection_FocusedContourReversed(object sender, EventArgs e)
    {
      // After a reversal the details are reread before the start/end points are redrawn, so both
      // show the new direction.
      m_UCContourDetails.RefreshContourData();
      Command.UpdateContourStartEndPoints(true);
    }

    /// <summary>
    /// When the selected face is changed in the face check tree view, repaint the selected face.
    /// </summary>
    private void m_UCContourDetails_FocusedFaceChanged(object sender, EventArgs e)
    {
      Command.ClearHighlight();
      Command.HighlightContours(
        m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());

      // Entities are regenerated and then the viewport is invalidated so the new highlight is
      // rebuilt before the repaint.
      Command.Viewport.Entities.Regen();
      Command.Viewport.Invalidate();
    }

    /// <summary>
    /// When the selected edge in the edge selection is changed, repaint the selected edge
    /// </summary>
    private void m_UCContourDetails_FocusedEdgeChanged(object sender, EventArgs e)
    {
      Command.ClearHighlight();
      Command.HighlightContours(
        m_UCContourSelection.GetContourSelection(), m_UCContourDetails.GetSelectedEdges(), m_UCContourDetails.GetSelectedFaces());

      Command.Viewport.Entities.Regen();
      Command.Viewport.Invalidate();
    }

    /// <summary>
    /// When the arc options are checked, 
    /// enable the arc fit settings.
    /// </summary>
    private void m_LCGArcOptions_CheckedChanged(object sender, bool e)
    {
      // Checking enables the arc-fit control. Unchecking leaves its enabled state as it was.
      if (m_LCGArcOptions.Checked)
      {
        m_UCArcFitSettings.Enabled = true;
      }
    }
    #endregion
  }
}
