/*
 * Sets up and runs an interactive command that has the user pick point-cloud bodies and stores
 * their IDs in the feature definition. The constructor wires a side control and a context form as
 * the UI, and a one-step selection sequence limited to point clouds. When the command starts, IDs
 * already in the definition are loaded into that step; otherwise interactive picking begins.
 * Accept and cancel both clear the preview and the selection. Accept also writes the picked body
 * IDs back to the definition.
 */
using System.Linq;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.Features;

namespace MiteVex.LaserTools.CAD.UI
{
  /// <summary>
  /// Represents the command for performing the <see cref="PointCloudMergeFeature"/>-Process.
  /// </summary>
  public class PointCloudMergeCommand : AModelFeatureCommand<PointCloudMergeFeature, PointCloudMergeDefinition>
  {
    #region Construction
    public PointCloudMergeCommand() : this(null) { }

    public PointCloudMergeCommand(object feature)
      : base(feature, Resources.Resources.sMergePointcloud, typeof(PointCloudMergeCommand).FullName, string.Empty)
    {
      #region UIProvider
      UIProvider = new UserControlBaseUICommand()
      {
        Command = this,
        UseCommandSideControl = true, SideControlType = typeof(PointCloudMergeSC),
        UseContextForm = true, ContextFormType = typeof(frmCAD3DCommandDefault)
      };
      #endregion
      #region SelectionSequence
      // The step is kept in a field so that OnStart can preload bodies into it and OnAccept can
      // read its SelectedBodies.
      m_BodySelectionStep = new BodySelectionStep(BodyTypes.PointCloud, "Select bodies");
      SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_BodySelectionStep });
      #endregion
    }
    #endregion

    #region Properties
    public override CommandUIControl UIProvider { get; protected set; }
    #endregion

    #region Methoden
    /// <summary>
    /// Shared by accept and cancel; setting the mode to None leaves the viewport with no selection
    /// mode active after the command ends.
    /// </summary>
    private void Cleanup()
    {
      ClearPreview();
      Viewport.SelectionMgr.ClearSelection(false, true);
      Viewport.SelectionMgr.Mode = Core.SelectionModes.None;
    }
    #endregion

    #region Override Events
    protected override void OnStart()
    {
      // Without a visible viewport there is nothing to pick in, so the command cancels itself
      // before preparing the feature.
      if (Viewport == null || !Viewport.Visible)
      {
        Cancel();
        return;
      }
      PrepareFeature(Resources.Resources.sMergePointcloud);
      // When the definition already lists body IDs, they are added to the step directly and the
      // sequence is not started; an empty list starts interactive selection instead.
      if (Definition.BodyIDs.Data.Count > 0)
      {
        foreach (string bodyid in Definition.BodyIDs.Data)
        {
          m_BodySelectionStep.AddBody(Model.Bodies[bodyid]);
        }
      }
      else
        SelectionSequence.Start();
    }

    protected override void OnAccept(ref bool veto)
    {
      // Accepting a still-active step first commits its pending picks, so SelectedBodies is
      // complete before it is read below.
      if (SelectionSequence.State == Core.InteractionStates.Active)
      {
        SelectionSequence.CurrentStep.Accept();
      }
      Cleanup();

      // The IDs are written before base.OnAccept runs, so the definition holds the final selection
      // by then.
      Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));
      base.OnAccept(ref veto);
    }

    protected override void OnCancel(ref bool veto)
    {
      Cleanup();
    }
    #endregion

    #region Fields
    private BodySelectionStep m_BodySelectionStep;
    #endregion
  }
}
