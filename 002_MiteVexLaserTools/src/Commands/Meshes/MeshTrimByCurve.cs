/*
 * Trims one selected mesh with a closed curve on a background work unit. A single-step selection
 * stores the picked mesh. UpdateTrim, or accept while RequiresUpdate is set, starts a
 * MeshTrimLoopWorkUnit. That unit converts the mesh to a g3 DMesh3, runs MeshTrimLoop with a fixed
 * rectangular loop and converts the result back. On completion the work unit hides or removes the
 * input and adds the result with the input's colours. The command's handler then swaps out any
 * earlier result mesh. Cancel removes the current result and shows the input mesh again.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using DevExpress.XtraEditors;
using g3;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Meshes
{
  public class MeshTrimByCurve : AGeometry3DCommand
  {
    public MeshTrimByCurve() : base(true,
      true, false,
      typeof(MeshTrimByCurve).Name, typeof(MeshTrimByCurve).FullName, typeof(MeshTrimByCurve).Name)
    {
      UIProvider = new UserControlBaseUICommand()
      {
        Command = this,
        SideControlType = typeof(SCMeshReduce),
        UseCommandSideControl = true,
      };

      this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>() {
        new EntityByTypeSelection(typeof(Mesh), SelectionModes.Single, selectionFilterType.Standard,Resources.Resources.sSelectMesh)
      });
      this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
    }

    /// <summary>
    /// Cleared whenever a work unit completes. If it is still true at accept, the trim runs once
    /// more.
    /// </summary>
    public bool RequiresUpdate { get; set; }
    public override CommandUIControl UIProvider { get; protected set; }
    private MeshTrimLoopWorkUnit m_WorkUnit;
    private Mesh m_SelectedMesh;
    private Mesh m_ResultMesh;
    public override void Add3DPoint(double x, double y, double z)
    {

    }

    public void UpdateTrim()
    {
      if (m_SelectedMesh != null)
      {
        StartWorkUnit();
      }
    }

    private void Cleanup()
    {

    }

    /// <summary>
    /// Cancels the running unit and drops the reference. Completion events from a dropped unit are
    /// then ignored by the sender check below.
    /// </summary>
    private void ClearWorkUnit()
    {
      if (m_WorkUnit != null)
      {
        m_WorkUnit.CancelAsync();
        m_WorkUnit = null;
      }
    }
    /// <summary>
    /// Handles only the current unit. A new result replaces the previous one, which is removed from
    /// the viewport unless it is the same instance.
    /// </summary>
    private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
    {
      if (sender == m_WorkUnit)
      {
        if (m_WorkUnit.ResultMesh != null)
        {
          if (m_ResultMesh != null && m_ResultMesh != m_WorkUnit.ResultMesh)
            Viewport.Entities.Remove(m_ResultMesh);
          m_ResultMesh = m_WorkUnit.ResultMesh;
        }

        RequiresUpdate = false;
        ClearWorkUnit();

      }
    }
    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
    {
      if (this.SelectionSequence.CurrentStepIndex == 0)
      {
        if ((e.Step.Selection[0]).Item is Mesh)
          m_SelectedMesh = (Mesh)(e.Step.Selection[0]).Item;
      }
    }

    /// <summary>
    /// Any earlier unit is cancelled first, so at most one trim is tracked at a time.
    /// </summary>
    private void StartWorkUnit()
    {
      ClearWorkUnit();

      m_WorkUnit = new MeshTrimLoopWorkUnit(this);
      m_WorkUnit.InputMesh = m_SelectedMesh;

      m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;

      m_WorkUnit.StartAsync();
    }
    protected override void OnAccept(ref bool veto)
    {
      if (RequiresUpdate)
        UpdateTrim();

      Cleanup();
    }

    /// <summary>
    /// Removing the result and making the input visible again reverses what WorkComplete did to the
    /// viewport.
    /// </summary>
    protected override void OnCancel(ref bool veto)
    {
      ClearWorkUnit();
      this.SelectionSequence.Cancel();
      if (m_ResultMesh != null)
      {
        Viewport.Entities.Remove(m_ResultMesh);
        (m_SelectedMesh).Visible = true;
      }
    }

    protected override void OnStart()
    {
      this.SelectionSequence.Start();
    }
  }
  internal class MeshTrimLoopWorkUnit : ACommandWorkUnit
  {
    public MeshTrimLoopWorkUnit(MeshTrimByCurve cmd) : base(cmd)
    { }
    /// <summary>
    /// When true, the input mesh is removed from the viewport. Otherwise it is only hidden, so a
    /// cancel can show it again.
    /// </summary>
    public bool IsFinal { get; set; }
    public Mesh InputMesh { get; set; }

    public Mesh ResultMesh { get; private set; }

    protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
    {
      try
      {
        StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
        // The Eyeshot mesh is converted to g3's DMesh3 so the g3 trimming code can run on it.
        g3.DMesh3 mesh = Core.Conversions.EyeshotGeometry3.EyeshotMeshToDMesh3(this.InputMesh, true, true);

        // Closed rectangle 200 by 100 in the XY plane at z = 0, with the first point repeated at
        // the end.
        g3.DCurve3 curve = new DCurve3(new List<Vector3d>() {
          new Vector3d(0, 100, 0),
          new Vector3d(200, 100, 0),
          new Vector3d(200, 0, 0),
          new Vector3d(0, 0, 0),
          new Vector3d(0, 100, 0),

        }, true);
        MeshTrimLoop mtl = new MeshTrimLoop(mesh, curve, 5);


        bool success = false;

        // If the threaded call reports false, ResultMesh stays null and WorkComplete adds nothing.
        // A trim that runs but fails throws with a localized message, and the finally block still
        // stops the animation.
        if (ExecuteInThread(worker, () =>
        {
          success = mtl.Trim();
        }))
        {
          if (success)
          {
            this.ResultMesh = Core.Conversions.EyeshotGeometry3.DMesh3ToEyeshotMesh(mtl.Mesh, true);
          }
          else
            throw new Exception(Resources.Resources.sMeshTrimFailed);
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        StopContinuousAnimation(worker);
      }
    }

    /// <summary>
    /// Runs only when a result exists. The input is hidden or removed depending on IsFinal.
    /// </summary>
    protected override void WorkComplete(Workspace environment)
    {
      if (ResultMesh != null)
      {
        if (InputMesh != null)
        {
          if (IsFinal)
          {
            Viewport.Entities.Remove(InputMesh);
          }
          else
            InputMesh.Visible = false;
        }
        if (ResultMesh != null)
        {
          // The result takes the input mesh's colour method and colour so it looks the same in the
          // viewport.
          ResultMesh.ColorMethod = this.InputMesh.ColorMethod;
          ResultMesh.Color = this.InputMesh.Color;
          Viewport.Entities.Add(ResultMesh);
        }
      }
    }
  }
}
