/*
 * Aligns one triangle mesh to another with g3's mesh ICP and moves the source mesh by the fitted
 * rotation and translation. The command collects a source mesh and a target mesh over two
 * selection steps and remembers the first mesh picked in each. On accept it starts a
 * MeshICPWorkUnit with both. The work unit converts the meshes to g3 form and solves on a
 * background worker. It then applies the result to the source mesh as an Eyeshot transformation
 * and finally regenerates and redraws the viewport.
 */
using System;
using System.Collections.Generic;

using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.Core.Conversions;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using System.ComponentModel;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Selection;
using g3;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Transform
{
  public class IterativeClosestPoint_Deprecated : AGeometry3DCommand
  {
    public IterativeClosestPoint_Deprecated() : base(true, true, false, "Merge by ICP", "MiteVex.LaserTools.Commands.Transform3D.IterativeClosestPoint")
    {
      this.UIProvider = new UserControlBaseUICommand()
      {
        Command = this,
        SideControlType = typeof(UserControlSideIterativeClosestPoint),
        UseCommandSideControl = true,
      };

      this.SelectionSequence = new SelectionSequence
      (
        new List<ASelectionStep>
        {
          new EntityByTypeSelection(typeof(Mesh), SelectionModes.MultipleEntities, selectionFilterType.EntireEntity, "Source object"),
          new EntityByTypeSelection(typeof(Mesh), SelectionModes.MultipleEntities, selectionFilterType.EntireEntity, "Target object")
        }
      );

      this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
    }

    public double ConvergeTolerance { get; set; } = 0;
    public int Iterations { get; set; } = 0;

    public override CommandUIControl UIProvider { get;  protected set; }

    public override void Add3DPoint(double x, double y, double z)
    {
    }

    private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs  e)
    {
      // Each finished step stores its first item if it is a Mesh. A step without one leaves any
      // earlier value in place.
      switch (this.SelectionSequence.CurrentStepIndex)
      {
        case 0:
          if (e.Step.Selection.Count > 0 && e.Step.Selection[0].Item is Mesh)
            m_SelectedSourceMesh = e.Step.Selection[0].Item as Mesh;
          break;

        case 1:
          if (e.Step.Selection.Count > 0 && e.Step.Selection[0].Item is Mesh)
            m_SelectedTargetMesh = e.Step.Selection[0].Item as Mesh;
          break;
      }
    }

    protected override void OnAccept(ref bool veto)
    {
      // Nothing starts unless both meshes were picked; the work unit runs on its own, detached
      // from the command.
      if (m_SelectedSourceMesh != null && m_SelectedTargetMesh != null)
      {
        ((new MeshICPWorkUnit(this) { SourceMesh = m_SelectedSourceMesh, TargetMesh = m_SelectedTargetMesh, ConvergeTolerance = this.ConvergeTolerance, Iterations = this.Iterations }) as MiteVex.LaserTools.Core.Util.AWorkUnitEx).StartAsync();
      }
    }

    protected override void OnCancel(ref bool veto)
    {
      SelectionSequence.Cancel();
    }

    protected override void OnStart()
    {
      SelectionSequence.Start();
    }

    private Mesh m_SelectedTargetMesh;
    private Mesh m_SelectedSourceMesh;
  }

  public class MeshICPWorkUnit : ACommandWorkUnit
  {
    public MeshICPWorkUnit(IterativeClosestPoint_Deprecated cmd) : base(cmd)
    {
    }

    public double ConvergeTolerance { get; set; }
    public int Iterations { get; set; }
    public Mesh SourceMesh { get; set; }
    public Mesh TargetMesh { get; set; }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      var source = EyeshotGeometry3.EyeshotMeshToDMesh3(SourceMesh, false, true);
      // Only the target is wrapped in an AABB tree, because ICP looks up nearest points on the
      // target while the source is moved.
      var target = new DMeshAABBTree3(EyeshotGeometry3.EyeshotMeshToDMesh3(TargetMesh, false, true), true);
      var icp = new MeshICP(source, target);

      icp.Solve(true);

      // The g3 rotation is copied into an Eyeshot quaternion component by component, in x, y, z, w
      // order.
      var quat = new Quaternion(icp.Rotation.x, icp.Rotation.y, icp.Rotation.z, icp.Rotation.w);
      double[,] rotationMat;
      quat.ToMatrix(out rotationMat);
      var trMat = new Translation(icp.Translation.x, icp.Translation.y, icp.Translation.z);
      Vector3D rotationAxis;
      double angle;
      // The axis-angle form builds the Eyeshot Rotation. The code treats the angle as degrees, so
      // 90 becomes π/2 radians.
      quat.ToAxisAngle(out rotationAxis, out angle);
      var trRot = new Rotation(angle * (Math.PI / 180.0), rotationAxis);
      // Translation times rotation applies the rotation first and then the offset, matching ICP's
      // rotate-then-translate result.
      var homogenousMatrix = trMat * trRot;

      // The source mesh is moved in place on the worker; WorkComplete then refreshes the display.
      this.SourceMesh.TransformBy(homogenousMatrix);
    }

    protected override void WorkComplete(Workspace environment)
    {
      Viewport.RootBlock.Entities.Regen();
      Viewport.Invalidate();
    }
  }
}
