/*
 * Lets the user select edges, faces or solids, collects every selected item across finished
 * selection steps, and hands that list to a background work unit that examines the selected faces.
 * Accepting the command or calling ComputeTopologyFix starts a fresh work unit. Accepting also
 * clears the preview entities and the viewport selection right after the unit starts, while the
 * unit keeps working from the list it was given.
 */
using System.Collections.Generic;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;

using Resources = MiteVex.LaserTools.Resources.Resources;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.Commands.Analysis3D
{
  public class AnalyzeEdgeLoopGaps : AGeometry3DCommand
  {

    AnalyzeEdgeLoopGapsWorkUnit m_WorkUnit;

    /// <summary>
    /// Grows with each finished step and is passed to the work unit as its input list.
    /// </summary>
    List<SelectedItem> m_SelectedFaces;

    public AnalyzeEdgeLoopGaps()
      : base(true, true, false, typeof(AnalyzeEdgeLoopGaps).Name, typeof(AnalyzeEdgeLoopGaps).FullName, typeof(AnalyzeEdgeLoopGaps).Name)
    {
      UIProvider =
        new UserControlBaseUICommand
        {
          Command = this,
          UseCommandSideControl = true,
          ContextFormType = typeof(DefaultCommandContextForm),
          SideControlType = typeof(AppCore.UserControls.SideControls.UserControlSideBasicCommand)
        };

      SelectionSequence = new SelectionSequence(new List<ASelectionStep>
      {
       new AnyEntitySelection(SelectionModes.ParentBoundary, selectionFilterType.EdgeOrFaceOrSolidEntity, Resources.Resources.sSelectFaces)
      }
      );
      SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

      m_SelectedFaces = new List<SelectedItem>();
    }

    public override CommandUIControl UIProvider { get; protected set; }

    public override void Add3DPoint(double x, double y, double z)
    {

    }

    protected override void OnAccept(ref bool veto)
    {
      StartWorkUnit();

      Cleanup();
    }

    protected override void OnCancel(ref bool veto)
    {
      Cleanup();
    }

    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
    {
      foreach (var item in e.Step.Selection)
      {
        // Null entries are skipped so the work unit only receives real selections.
        if (item != null)
          m_SelectedFaces.Add(item);
      }
    }

    public void ComputeTopologyFix()
    {
      StartWorkUnit();
    }

    private void StartWorkUnit()
    {
      // A running unit is cancelled before its replacement starts, so only the newest unit is
      // kept.
      ClearWorkUnit();
      m_WorkUnit = new AnalyzeEdgeLoopGapsWorkUnit(this)
      {
        InputFaces = m_SelectedFaces
      };
      m_WorkUnit.StartAsync();
    }

    private void ClearWorkUnit()
    {
      if (m_WorkUnit != null)
      {
        m_WorkUnit.CancelAsync();
        m_WorkUnit = null;
      }
    }

    protected override void OnStart()
    {
      if (Viewport == null || !Viewport.Visible)
      {
        // A missing or hidden viewport cancels the command.
        Cancel(false);
        return;
      }

      SelectionSequence.Start();
    }

    private void Cleanup()
    {
      // Preview entities are removed from the viewport before their list is emptied.
      if (m_PreviewEntities != null)
      {
        foreach (var entity in m_PreviewEntities)
        {
          Viewport.Entities.Remove(entity);
        }

        m_PreviewEntities.Clear();
      }


      Viewport.SelectionMgr.ClearSelection(false, true);
      // Setting the selection mode to None stops further picks after the command ends.
      Viewport.SelectionMgr.Mode = SelectionModes.None;
    }
  }
}
