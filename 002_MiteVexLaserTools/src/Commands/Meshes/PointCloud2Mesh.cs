/*
 * Builds a triangle mesh from a selected FastPointCloud using Eyeshot's BallPivoting, driven from
 * a side control. Changing AutoTolerance, InputTolerance or DeletePointcloud, or finishing the
 * selection, sets Dirty and raises DirtyChanged. Apply runs only when something is dirty and no
 * run is active. It merges the selected clouds into one cloud, starts BallPivoting on the viewport
 * and subscribes to the viewport's work events. Completion, failure and cancellation all
 * unsubscribe through HandleWorkUnitEnd. A successful run adds the mesh with application colours
 * and may remove the source clouds. Cancel stops the work, puts the clouds back and removes the
 * mesh.
 */
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Triangulation;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Meshes
{
  public class PointCloud2Mesh : AGeometry3DCommand
  {
    public PointCloud2Mesh() : base(true,
        true, false,
        typeof(PointCloud2Mesh).Name, typeof(PointCloud2Mesh).FullName, typeof(PointCloud2Mesh).Name)
    {
      UIProvider = new UserControlBaseUICommand()
      {
        Command = this,
        SideControlType = typeof(UserControlSidePointCloud2Mesh),
        UseCommandSideControl = true,
      };

      this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>() {
        new EntityByTypeSelection(new System.Collections.Generic.List<Type>(){typeof(FastPointCloud)},
            SelectionModes.Single, selectionFilterType.Standard,Resources.Resources.sSelectPointCloud)
      });
      this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

    }

    public override CommandUIControl UIProvider { get; protected set; }

    /// <summary>
    /// When true, BallPivoting is built without a tolerance argument and InputTolerance is not
    /// used.
    /// </summary>
    public bool AutoTolerance
    {
      get => m_AutoTolerance;

      set
      {
        if (m_AutoTolerance != value)
        {
          m_AutoTolerance = value;
          Dirty = true;
        }
      }
    }
    public double InputTolerance
    {
      get => m_Tolerance;

      set
      {
        // Changes of 0.0001 or less are ignored. For example, 0.5 to 0.50005 leaves Dirty
        // unchanged, while 0.5 to 0.6 sets it.
        if (Math.Abs(m_Tolerance - value) > 0.0001)
        {
          m_Tolerance = value;
          Dirty = true;
        }
      }
    }
    public bool DeletePointcloud
    {
      get => m_DeletePointCloud;

      set
      {
        if (m_DeletePointCloud != value)
        {
          m_DeletePointCloud = value;
          Dirty = true;
        }
      }
    }

    public double ResultTolerance { get; private set; }

    public event EventHandler DirtyChanged;
    /// <summary>
    /// Setting it to the same value raises no event. DirtyChanged fires only on a real change.
    /// </summary>
    public bool Dirty
    {
      get => m_Dirty;
      private set
      {
        if (m_Dirty != value)
        {
          m_Dirty = value;
          DirtyChanged?.Invoke(this, EventArgs.Empty);
        }
      }
    }
    public event EventHandler ResultChanged;

    /// <summary>
    /// Non-null while a run started by Apply is in progress. Completion handlers compare against
    /// this reference to ignore other viewport work.
    /// </summary>
    private BallPivoting m_WorkUnit;
    private List<FastPointCloud> m_SelectedPointClouds;
    private Mesh m_EditMesh;

    private double m_Tolerance;
    private bool m_AutoTolerance;
    private bool m_Dirty;
    private bool m_DeletePointCloud;

    protected override void OnStart()
    {
      this.SelectionSequence.Start();
    }

    protected override void OnCancel(ref bool veto)
    {
      this.SelectionSequence.Cancel();
      if (m_WorkUnit != null)
      {
        // Unsubscribing and clearing the reference before CancelWork keeps the resulting
        // cancellation event from reaching the handlers.
        Viewport.WorkCompleted -= Viewport_WorkCompleted;
        Viewport.WorkFailed -= Viewport_WorkFailed;
        Viewport.WorkCancelled -= Viewport_WorkCancelled;
        m_WorkUnit = null;
        Viewport.CancelWork();
      }
      // Clouds removed by an earlier run with DeletePointcloud set are added back to the viewport.
      if (m_SelectedPointClouds != null)
      {
        foreach (var item in m_SelectedPointClouds)
        {
          if (!Viewport.Entities.Contains(item))
            Viewport.Entities.Add(item);
        }
      }
      if (m_EditMesh != null)
      {
        Viewport.Entities.Remove(m_EditMesh);
      }
      Viewport.Entities.Regen();
      Viewport.Invalidate();
    }

    public override void Add3DPoint(double x, double y, double z)
    {

    }
    /// <summary>
    /// Does nothing without a selection, while a run is active, or when nothing changed since the
    /// last run.
    /// </summary>
    public void Apply()
    {
      if (m_SelectedPointClouds == null)
        return;

      if (m_WorkUnit != null)
        return;

      if (!Dirty)
        return;

      // Cleared before starting, so any setting changed during the run marks the command dirty
      // again.
      Dirty = false;

      if (m_EditMesh != null)
      {
        Viewport.Entities.Remove(m_EditMesh);
        m_EditMesh = null;
      }

      List<float> points = new List<float>();
      List<byte> colors = new List<byte>();
      bool allHaveColor = true;

      //Test if all PointClouds have color information
      allHaveColor = m_SelectedPointClouds.All(pc => pc.ColorArray != null && pc.ColorArray.Length > 0);


      foreach (var item in m_SelectedPointClouds)
      {
        // Puts back clouds that a previous run removed before the mesh is rebuilt.
        if (!Viewport.Entities.Contains(item))
          Viewport.Entities.Add(item);

        points.AddRange(item.PointArray);

        if (allHaveColor)
          colors.AddRange(item.ColorArray);
      }

      FastPointCloud pointcloud;
      if (allHaveColor)
      {
        pointcloud = new FastPointCloud(points.ToArray(), colors.ToArray());
      }
      else
      {
        pointcloud = new FastPointCloud(points.ToArray());
      }

      BallPivoting bp;
      if (AutoTolerance)
      {
        bp = new BallPivoting(pointcloud);
      }
      else
      {
        bp = new BallPivoting(pointcloud, InputTolerance);
      }
      m_WorkUnit = bp;

      Viewport.WorkCompleted += Viewport_WorkCompleted;
      Viewport.WorkFailed += Viewport_WorkFailed;
      Viewport.WorkCancelled += Viewport_WorkCancelled;

      Viewport.StartWork(bp);

    }

    /// <summary>
    /// While selection is active, accept only confirms the current step and vetoes closing. Without
    /// a selection it vetoes too. Otherwise pending changes start one more asynchronous run before
    /// cleanup.
    /// </summary>
    protected override void OnAccept(ref bool veto)
    {

      if (SelectionSequence.State == InteractionStates.SelectionActive)
      {
        SelectionSequence.CurrentStep.Accept();
        veto = true;
      }
      else
      {
        if (m_SelectedPointClouds == null)
        {
          veto = true;
          return;
        }
        if (Dirty)
        {
          Apply();
        }
        Cleanup();
      }
    }

    private void Viewport_WorkCancelled(object sender, WorkUnitEventArgs e)
    {
      HandleWorkUnitEnd(e.WorkUnit);
    }
    private void Viewport_WorkFailed(object sender, WorkFailedEventArgs e)
    {
      HandleWorkUnitEnd(e.WorkUnit);
    }

    private void Viewport_WorkCompleted(object sender, WorkCompletedEventArgs e)
    {
      BallPivoting wu = e.WorkUnit as BallPivoting;
      // Computed before HandleWorkUnitEnd, which sets m_WorkUnit to null and would make this
      // comparison fail.
      bool result = (wu != null && wu == m_WorkUnit);

      HandleWorkUnitEnd(e.WorkUnit);

      if (result && wu.Result != null)
      {

        m_EditMesh = wu.Result;
        m_EditMesh.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
        m_EditMesh.Color = LaserToolsApp.Instance.Settings.CADSettings.MeshColor;

        // Source clouds are removed only after a successful result, so a failed run keeps them
        // visible.
        if (DeletePointcloud && m_SelectedPointClouds != null)
        {
          foreach (var pc in m_SelectedPointClouds)
          {
            if (Viewport.Entities.Contains(pc))
            {
              Viewport.Entities.Remove(pc);
            }
          }
        }

        Viewport.RootBlock.Entities.Add(m_EditMesh);
        Viewport.RootBlock.Entities.Regen();


      }
    }

    /// <summary>
    /// Unsubscribes only when the ending unit is this command's own run, leaving other viewport
    /// work alone.
    /// </summary>
    private void HandleWorkUnitEnd(WorkUnit wu)
    {
      BallPivoting wu1 = wu as BallPivoting;
      if (wu1 != null && wu1 == m_WorkUnit)
      {
        Viewport.WorkCompleted -= Viewport_WorkCompleted;
        Viewport.WorkFailed -= Viewport_WorkFailed;
        Viewport.WorkCancelled -= Viewport_WorkCancelled;
        m_WorkUnit = null;
      }
    }

    private void Cleanup()
    {

    }
    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
    {
      if (this.SelectionSequence.CurrentStepIndex == 0)
      {
        // Items that are not FastPointCloud become null entries through the as cast. Setting Dirty
        // lets the next Apply build the mesh.
        m_SelectedPointClouds = e.Step.Selection.ConvertAll(it => { return (it.Item as FastPointCloud); });

        Dirty = true;

      }
    }
  }
}
