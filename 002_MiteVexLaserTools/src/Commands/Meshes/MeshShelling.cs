/*
 * Hollows a selected Eyeshot mesh into a shell with a given wall thickness and grid resolution.
 * The selection step stores the picked mesh, and accepting the command starts a
 * MeshShellingWorkUnit with the current MeshResolution and WallThickness. That unit, not this
 * command, replaces the input mesh with the result in the viewport once it finishes.
 */
using devDept.Eyeshot.Entities;
using g3;
using gs;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Meshes
{
  public class MeshShelling : AGeometry3DCommand
  {
    private MeshShellingWorkUnit m_WorkUnit;
    /// <summary>
    /// Set when the selection step finishes; stays null if accept comes before any mesh is picked.
    /// </summary>
    private devDept.Eyeshot.Entities.Mesh m_SelectedMesh;


    public MeshShelling() : base(true, true, false, nameof(MeshShelling), typeof(MeshShelling).FullName, nameof(MeshShelling), string.Empty)
    {
      this.UIProvider = new UserControlBaseUICommand
      {
        Command = this,
        SideControlType = typeof(UserControlSideMeshShell),
        UseCommandSideControl = true
      };

      this.SelectionSequence = new SelectionSequence(new System.Collections.Generic.List<ASelectionStep> {
          new EntityByTypeSelection(typeof(Mesh), SelectionModes.AUTOMATIC_CLEAR, devDept.Eyeshot.selectionFilterType.Union, Resources.Resources.sSelectMesh)
      });

      this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
    }

    /// <summary>
    /// Grid cells along the mesh's largest bounding dimension, handed unchanged to the work unit.
    /// </summary>
    public int MeshResolution
    {
      get; set;
    }

    public override MiteVex.LaserTools.Core.UI.CommandUIControl UIProvider { get; protected set; }

    /// <summary>
    /// Shell wall thickness in model units, also used by the work unit to size the distance band.
    /// </summary>
    public double WallThickness
    {
      get; set;
    }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    private void Cleanup()
    {
      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    private void ClearWorkUnit()
    {
      if (m_WorkUnit != null)
      {
        // Cancelling a previous unit before a new one starts keeps at most one shelling job
        // running from this command.
        m_WorkUnit.CancelAsync();
        m_WorkUnit = null;
      }
    }

    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
    {
      // Only the first entity of the finished step is used; the step is filtered to Mesh entities.
      m_SelectedMesh = (e.Step.Selection[0].Item as Mesh);
    }

    private void StartWorkUnit()
    {
      ClearWorkUnit();

      m_WorkUnit = new MeshShellingWorkUnit(this)
      {
        InputMesh = m_SelectedMesh,
        MeshResolution = MeshResolution,
        WallThickness = WallThickness
      };

      m_WorkUnit.StartAsync();
    }

    protected override void OnAccept(ref bool veto)
    {
      // Accepting without a picked mesh starts no work and only refreshes the view.
      if (m_SelectedMesh != null)
        StartWorkUnit();

      Cleanup();
    }

    protected override void OnCancel(ref bool veto)
    {
      SelectionSequence.Cancel();
    }

    protected override void OnStart()
    {
      //Start Selection
      SelectionSequence.Start();
    }
  }
}
