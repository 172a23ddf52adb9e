/*
 * Reduces a selected Eyeshot mesh to a target triangle count as an interactive command with a side
 * panel. Changing the triangle count, boundary preservation, projection mode or selected mesh
 * raises the Dirty flag, and UpdateMesh only starts a background MeshReduceWorkUnit while that
 * flag is set. The unit always reads the untouched original, and its completion handler swaps the
 * result in at the working copy's slot in the document. Working is true from the start of a
 * reduction until the unit is cleared, and accept or cancel decide whether the original or the
 * working copy is removed.
 */
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using g3;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Properties;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Meshes
{
  public class MeshReduce : AGeometry3DCommand
  {
    /// <summary>
    /// The single background reduction in flight; StartWorkUnit and ClearWorkUnit replace or drop
    /// it, so completions from older units fail the sender check.
    /// </summary>
    private MeshReduceWorkUnit m_WorkUnit;
    /// <summary>
    /// Draws the chosen mesh in light coral at line width 4; it is created in OnStart, so Cleanup
    /// relies on OnStart having run.
    /// </summary>
    private MiteVex.LaserTools.Core.Collections.HighlightSet m_SelectedMeshSet;
    /// <summary>
    /// The copy shown to the user, replaced by each finished reduction and removed again on cancel.
    /// </summary>
    private SelectedItem m_WorkingMesh;
    private SelectedItem m_SelectedMesh;
    private bool m_PreserveBoundaries;
    private int m_TargetTriCount;
    private Reducer.TargetProjectionMode m_TargetProjectionMode;

    public MeshReduce() : base(true, true, false, nameof(MeshReduce), typeof(MeshReduce).FullName, nameof(MeshReduce), string.Empty)
    {
      this.UIProvider = new MiteVex.LaserTools.Core.UI.CommandUI.UserControlBaseUICommand
      {
        Command = this,
        SideControlType = typeof(SCMeshReduce),
        UseCommandSideControl = true
      };

      this.SelectionSequence = new SelectionSequence(new System.Collections.Generic.List<ASelectionStep> {
          new EntityByTypeSelection(typeof(Mesh), SelectionModes.AUTOMATIC_CLEAR, selectionFilterType.Union, MiteVex.LaserTools.Resources.Resources.sSelectMesh)
      });

      this.SelectionSequence[0].OnStop += MeshSelectStep_OnStop;
      // Setters raise Dirty only on a real change, so setting a value it already has starts no new
      // reduction.
      Dirty = new MiteVex.LaserTools.Core.Flag(this, false);
      Working = new MiteVex.LaserTools.Core.Flag(this, false);
    }

    public MiteVex.LaserTools.Core.Flag Dirty { get; private set; }

    public int NewTriangleCount
    {
      get => m_TargetTriCount;
      set
      {
        if (m_TargetTriCount != value)
        {
          m_TargetTriCount = value;
          Dirty.Value = true;
        }
      }
    }

    public bool PreserveBoundaries
    {
      get => m_PreserveBoundaries;
      set
      {
        if ( m_PreserveBoundaries != value)
        {
          m_PreserveBoundaries = value;
          Dirty.Value = true;
        }
      }
    }

    public SelectedItem SelectedMesh
    {
      get => m_SelectedMesh;
      private set
      {
        if (value != m_SelectedMesh)
        {
          m_SelectedMesh = value;
          // A fresh working copy is made on every new selection; each reduction reads the original,
          // which it leaves unchanged, and its result takes the working copy's place.
          m_WorkingMesh = m_SelectedMesh.Copy(Viewport.Document);
          Dirty.Value = true;
        }
      }
    }

    public Reducer.TargetProjectionMode TargetProjectionMode
    {
      get => m_TargetProjectionMode;
      set
      {
        if (value != m_TargetProjectionMode)
        {
          m_TargetProjectionMode = value;
          Dirty.Value = true;
        }
      }
    }

    public override MiteVex.LaserTools.Core.UI.CommandUIControl UIProvider { get; protected set; }

    public MiteVex.LaserTools.Core.Flag Working { get; private set; }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    public void UpdateMesh()
    {
      // Nothing runs before a mesh is selected, since the working copy is first made when
      // SelectedMesh is assigned.
      if (m_WorkingMesh != null && Dirty)
        StartWorkUnit();
    }

    private void Cleanup()
    {
      // Stops picking and drops the highlight; shared by accept and cancel.
      SelectionSequence.Cancel();
      m_SelectedMeshSet.Clear(true);
    }

    private void MeshSelectStep_OnStop(object sender, EventArgs e)
    {
      ASelectionStep step = sender as ASelectionStep;

      // Only the first picked entity is used, and only if it is a Mesh.
      if ((step.Selection.Count > 0) && (step.Selection[0].Item is Mesh))
      {
        SelectedMesh = step.Selection[0];

        // Clearing before adding keeps only the latest pick highlighted.
        m_SelectedMeshSet.Clear(true);
        m_SelectedMeshSet.Add(step.Selection[0], false, true);
        Viewport.RootBlock.Entities.Regen();
        Viewport.Invalidate();
      }
    }

    protected override void OnAccept(ref bool veto)
    {
      Cleanup();

      // With pending changes a final reduction runs, and its completion removes the original
      // because the command is then no longer Active; otherwise the current working copy stays and
      // the original is removed now.
      if (Dirty)
        UpdateMesh();
      else
      {
        SelectedMesh.RemoveFrom(Viewport.Document);
        Viewport.Invalidate();
      }
    }

    protected override void OnCancel(ref bool veto)
    {
      Cleanup();
      // The unit is cleared first so a late completion cannot put a result back into the document.
      ClearWorkUnit();

      if (m_WorkingMesh != null)
      {
        m_WorkingMesh.RemoveFrom(Viewport.Document);
        m_WorkingMesh = null;
      }

      // Completed reductions hide the original, so it is shown again here.
      SelectedMesh?.SetVisibility(true);
      Viewport.Invalidate();
    }

    protected override void OnStart()
    {
      m_SelectedMeshSet = new LaserTools.Core.Collections.HighlightSet(Viewport)
      {
        Color = System.Drawing.Color.LightCoral,
        LineWidth = 4f
      };

      SelectionSequence.Start();
    }

    private void ClearWorkUnit()
    {
      if (m_WorkUnit != null)
      {
        // Handlers are detached before cancelling so the dropped unit can no longer call back into
        // this command.
        m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
        m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
        m_WorkUnit.CancelAsync();
        m_WorkUnit = null;
      }

      Working.Value = false;
    }

    private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e) => ClearWorkUnit();

    private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
    {
      // Results from a unit that has been replaced or cleared are ignored.
      if (sender == m_WorkUnit)
      {
        // Index and parent list are taken before removal so the new mesh lands at the same place
        // in the same list.
        EntityList workingEntityList = m_WorkingMesh.GetParentEntityList(Viewport.Document);
        int index = workingEntityList.IndexOf(m_WorkingMesh.Item as Entity);

        m_WorkingMesh.RemoveFrom(Viewport.Document);

        if (m_WorkUnit.ResultMesh != null)
        {
          workingEntityList.Insert(index, m_WorkUnit.ResultMesh);
          m_WorkingMesh = new SelectedItem(m_WorkingMesh.Parents, m_WorkUnit.ResultMesh);
        }
        else
          m_WorkingMesh = SelectedMesh.Copy(Viewport.Document);

        SelectedMesh.SetVisibility(false);

        if (!Active)
          SelectedMesh.RemoveFrom(Viewport.Document);

        Dirty.Value = false;
      }
    }

    private void StartWorkUnit()
    {
      // Starting always cancels a running unit first, so at most one reduction is active.
      ClearWorkUnit();

      if (m_WorkingMesh == null)
        return;

      m_WorkUnit = new MeshReduceWorkUnit(this)
      {
        InputMesh = SelectedMesh.Item as Mesh,
        TargetTriCount = NewTriangleCount,
        TargetProjectionMode = TargetProjectionMode,
        PreserveBoundaries = PreserveBoundaries
      };

      m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
      m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;

      m_WorkUnit.StartAsync();

      Working.Value = true;
    }
  }
}
