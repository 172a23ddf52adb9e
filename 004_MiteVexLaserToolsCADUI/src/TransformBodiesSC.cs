/*
 * Side panel that connects a transform-bodies command to its editors. OnCommandSet copies the
 * command's definition, relative frame and viewport manipulator snap steps into the controls and
 * subscribes to command events. From then on, control events write back into the command
 * definition or the manipulator and restart the manipulator. The rotation center is either the
 * center of the first selection step's bounding box or a frame the user edits. The manipulator
 * stores snap steps in radians, the panel shows them in degrees, and a step of zero means no
 * snapping.
 */
namespace MiteVex.LaserTools.CAD.UI
{
  using System;
  using System.Windows.Forms;

  using DevExpress.XtraEditors;

  using MiteVex.LaserTools.Core;
  using MiteVex.LaserTools.Core.Commands;
  using MiteVex.LaserTools.Core.Geometry;
  using MiteVex.LaserTools.Core.Selection;
  using MiteVex.LaserTools.Core.UI;

  public partial class TransformBodiesSC : CommandSideControlBase
  {
    #region Fields

    /// <summary>
    /// Compares frames within the two given tolerances, so frames that differ only by rounding are
    /// not passed back and forth between the command and the editor.
    /// </summary>
    private FrameComparer m_FrameComparer = new FrameComparer(0.001, 0.001);

    #endregion

    #region Properties

    public TransformBodiesCommand Command
    {
      get { return m_Command as TransformBodiesCommand; }
    }

    #endregion

    #region Constructors

    public TransformBodiesSC()
    {
      InitializeComponent();
    }

    #endregion

    #region Methods

    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      m_UCSelectionSequence.Sequence = Command.SelectionSequence;

      m_ToggleCopyBodies.IsOn = Command.Definition.CopyBodies;

      m_UCFrameEditRotationCenter.EditFrame = Command.Definition.FromFrame.Frame;
      m_LCIRotationCenterEdit.Enabled = Command.Definition.CustomRotationCenter;
      m_LCISelectFromFrame.Enabled = Command.Definition.CustomRotationCenter;
      m_ToggleCustomRotationCenter.IsOn = Command.Definition.CustomRotationCenter;
      // The rotation-center group stays disabled until selection step 0 holds at least one item,
      // since the default center is computed from that selection.
      m_LCGRotationCenter.Enabled = Command.SelectionSequence[0].Selection.Count > 0;

      m_UCRelativeFrame.EditFrame = Command.RelativeFrame;

      // Snapping counts as on if either step is positive. For example, a RotationStep of π/12 is
      // shown as 15°.
      bool manipulatorGridEnabled = Command.Viewport.ObjectManipulator.RotationStep > 0 ||
        Command.Viewport.ObjectManipulator.TranslationStep > 0;


      m_DIAngularSnapSetting.Value = Command.Viewport.ObjectManipulator.RotationStep / Math.PI * 180;
      m_DILinearSnapSetting.Value = Command.Viewport.ObjectManipulator.TranslationStep;
      m_ToggleGridSettings.IsOn = manipulatorGridEnabled;
      m_LCIAngularSnapSetting.Enabled = m_ToggleGridSettings.IsOn;
      m_LCILinearSnapSetting.Enabled = m_ToggleGridSettings.IsOn;

      Command.SelectionSequence[0].OnAccept += TransformBodiesSC_OnAccept;
      Command.Definition.CustomRotationCenter.Changed += CustomRotationCenter_Changed;
      Command.RelativeFrameChanged += Command_RelativeFrameChanged;
    }

    private void Command_RelativeFrameChanged(object sender, EventArgs e)
    {
      var relFrame = Command.RelativeFrame;

      // Skips the assignment when the frames already match, so a change that came from the editor
      // itself is not written back into it.
      if (!m_FrameComparer.Equals(relFrame, m_UCRelativeFrame.EditFrame))
      {
        m_UCRelativeFrame.EditFrame = relFrame;
      }
    }

    private void CustomRotationCenter_Changed(object sender, EventArgs e)
    {
      m_ToggleCustomRotationCenter.IsOn = Command.Definition.CustomRotationCenter;
    }

    private void TransformBodiesSC_OnAccept(object sender, EventArgs e)
    {
      m_LCGRotationCenter.Enabled = Command.SelectionSequence[0].Selection.Count > 0;
    }

    private void m_ToggleCopyBodies_Toggled(object sender, EventArgs e)
    {
      Command.Definition.CopyBodies.Value = m_ToggleCopyBodies.IsOn;
    }

    private void m_ToggleCustomRotationCenter_Toggled(object sender, EventArgs e)
    {
      m_LCIRotationCenterEdit.Enabled = m_ToggleCustomRotationCenter.IsOn;
      m_LCISelectFromFrame.Enabled = m_ToggleCustomRotationCenter.IsOn;
      Command.Definition.CustomRotationCenter.Value = m_ToggleCustomRotationCenter.IsOn;
      // The flag is written first so that the recalculation reads the new mode from the toggle.
      UpdateCommandFrames();
    }

    private void UpdateCommandFrames()
    {
      Frame rotationCenterFrame;
      if (!m_ToggleCustomRotationCenter.IsOn)
      {
        // Default center is the midpoint of the axis-aligned box around the step-0 entities. For
        // example, min (0,0,0) and max (10,4,2) give (5,2,1).
        var selection = Command.SelectionSequence[0].Selection.
          ConvertAll(si => si.Item as devDept.Eyeshot.Entities.Entity);

        BoundingBoxUtil.BuildAABB(selection, out var min, out var max);

        rotationCenterFrame = new Frame(min * 0.5 + max * 0.5);
      }
      else
      {
        rotationCenterFrame = m_UCFrameEditRotationCenter.EditFrame;
      }

      // The target expressed in the source frame is the pending transform. Reapplying it at the
      // new center moves the center without changing the transform already set up.
      var frameLocal = Command.Definition.FromFrame.Frame.ToLocalFrame(Command.Definition.ToFrame.Frame);
      var frameGlobal = rotationCenterFrame.ToGlobalFrame(frameLocal);

      Command.Definition.FromFrame.Frame = rotationCenterFrame;
      Command.Definition.ToFrame.Frame = frameGlobal;

      Command.StartManipulator(false);
    }

    private void m_UCRelativeFrame_FrameChanged(object sender, EventArgs e)
    {
      var relFrame = Command.RelativeFrame;

      // The command is updated and the manipulator restarted only when the edited frame really
      // differs from the command's frame.
      if (!m_FrameComparer.Equals(relFrame, m_UCRelativeFrame.EditFrame))
      {
        Command.RelativeFrame = m_UCRelativeFrame.EditFrame;
        Command.StartManipulator(false);
      }
    }

    private void m_DILinearSnapSetting_EditValueChanged(object sender, EventArgs e)
    {
      // While snapping is off, the edited value stays only in the editor and is applied when the
      // grid toggle is switched on.
      if (m_ToggleGridSettings.IsOn)
      {
        Command.Viewport.ObjectManipulator.TranslationStep = m_DILinearSnapSetting.Value;
      }
    }

    private void m_DIAngularSnapSetting_EditValueChanged(object sender, EventArgs e)
    {
      if (m_ToggleGridSettings.IsOn)
      {
        Command.Viewport.ObjectManipulator.RotationStep = m_DIAngularSnapSetting.Value / 180 * Math.PI;
      }
    }

    private void m_ToggleGridSettings_Toggled(object sender, EventArgs e)
    {
      m_LCIAngularSnapSetting.Enabled = m_ToggleGridSettings.IsOn;
      m_LCILinearSnapSetting.Enabled = m_ToggleGridSettings.IsOn;
      if (m_ToggleGridSettings.IsOn)
      {
        Command.Viewport.ObjectManipulator.TranslationStep = m_DILinearSnapSetting.Value;
        Command.Viewport.ObjectManipulator.RotationStep = m_DIAngularSnapSetting.Value / 180 * Math.PI;
      }
      else
      {
        // Zero steps turn snapping off, which matches the on/off test in OnCommandSet.
        Command.Viewport.ObjectManipulator.TranslationStep = 0;
        Command.Viewport.ObjectManipulator.RotationStep = 0;
      }
    }

    private void m_UCFrameEditRotationCenter_FrameChanged(object sender, EventArgs e)
    {
      // Edits are ignored while the automatic bounding-box center is active.
      if (!m_ToggleCustomRotationCenter.IsOn)
        return;

      Frame frameRelative = Command.RelativeFrame;

      Command.Definition.FromFrame.Frame = m_UCFrameEditRotationCenter.EditFrame;
      // The target is the new center combined with the command's relative frame, so the offset
      // follows the center.
      Command.Definition.ToFrame.Frame = Command.Definition.FromFrame.Frame.ToGlobalFrame(frameRelative);

      Command.StartManipulator(false);
    }

    private void m_SBSelectFromFrame_Click(object sender, EventArgs e)
    {
      Command.StartFromFrameSelection();
    }

    #endregion
  }
}
