/*
 * Remeshes an Eyeshot mesh on a background worker, either with g3's RemesherPro in a set number of
 * passes or with the CM2 adaptive remesher, both driven by a target edge length. Work picks the
 * path from RemeshType, and each path fills ResultMesh, which WorkComplete then gives the input's
 * display properties. Progress is reported in Iterations + 2 steps: two preparation steps followed
 * by one per pass.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using g3;
using gs;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.ComponentModel;
using System.Drawing;

namespace MiteVex.LaserTools.Commands.Meshes
{
  internal class MeshRemeshWorkUnit : ACommandWorkUnit
  {
    public MeshRemeshWorkUnit(MeshRemesh cmd) : base(cmd)
    {
      this.PreserveSharpEdges = false;
    }

    public Mesh InputMesh { get; set; }

    public bool IsFinal { get; set; }

    public int Iterations { get; set; }

    public bool PreserveBoundaries { get; set; }

    public bool PreserveSharpEdges { get; set; }

    public bool PreventNormalFlips { get; set; }

    public Mesh ResultMesh { get; private set; }

    public RemeshType RemeshType { get; set; }

    public bool RemoveOriginal { get; set; }

    public double TargetEdgeLength { get; set; }

    public Remesher.TargetProjectionMode TargetProjectionMode { get; set; }

    private void CM2Remesh(BackgroundWorker worker)
    {
      try
      {
        // Example: Iterations 5 gives 7 steps; G3Remesh reports steps 0 and 1 for preparation and
        // 2 to 6 for the passes.
        int steps = Iterations + 2;

        UpdateProgress(0, steps, MiteVex.LaserTools.Resources.Resources.sWorkUnitRemeshIterationAdaptive, worker);

        // Every bound is scaled from the target edge length; a target of 2.0 gives the arguments
        // 0.2, 20, 2.0 and 0.2.
        ResultMesh = InputMesh.RemeshWithCM2(TargetEdgeLength * .1, TargetEdgeLength * 10, TargetEdgeLength, TargetEdgeLength * .1);

        ResultMesh.Color = InputMesh.Color;
        // Colour is taken from the input, but the method is set to by-layer here.
        ResultMesh.ColorMethod = colorMethodType.byLayer;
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

    private void G3Remesh(BackgroundWorker worker)
    {
      try
      {
        if (InputMesh == null)
          throw new ArgumentNullException(nameof(InputMesh));

        int steps = Iterations + 2;

        UpdateProgress(0, steps, MiteVex.LaserTools.Resources.Resources.sWorkUnitPreparation, worker);

        var dmesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, true, true);

        var remesher = new RemesherPro(dmesh);
        MeshConstraints constraints = new MeshConstraints();

        remesher.PreventNormalFlips = PreventNormalFlips;

        remesher.SetTargetEdgeLength(TargetEdgeLength);

        UpdateProgress(1, steps, MiteVex.LaserTools.Resources.Resources.sWorkUnitPreparation, worker);

        if (PreserveBoundaries)
          MeshConstraintUtil.FixAllBoundaryEdges(remesher);

        if (TargetProjectionMode != Remesher.TargetProjectionMode.NoProjection)
        {
          // With sharp edges kept, the automatic target is skipped, because the branch below sets
          // its own target.
          if (!PreserveSharpEdges)
            remesher.SetProjectionTarget(MeshProjectionTarget.Auto(dmesh, true));
          remesher.ProjectionMode = TargetProjectionMode;
        }

        if (PreserveSharpEdges)
        {
          // The target is a separate copy of the starting mesh, so projection keeps pointing at
          // the original surface while the remesher edits dmesh.
          remesher.SetProjectionTarget(new MeshProjectionTarget(new DMesh3(dmesh)));
          remesher.SharpEdgeReprojectionRemesh(Iterations, Iterations);
        }
        else
        {
          // Each pass is one basic remesh step, so Iterations zero leaves the converted mesh
          // unchanged apart from the round trip.
          for (int i = 0; i < Iterations; i++)
          {
            UpdateProgress(i + 2, steps, MiteVex.LaserTools.Resources.Resources.sWorkUnitIteration + $" {i + 1}", worker);

            remesher.BasicRemeshPass();
          }
        }

        ResultMesh = remesher.Mesh.DMesh3ToEyeshotMesh(true);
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

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      switch (RemeshType)
      {
        // g3's remesher runs the iterative passes, CM2 the adaptive mesh.
        case RemeshType.Iterative:
          G3Remesh(worker);
          break;
        // Any RemeshType other than Iterative falls through to the CM2 adaptive path.
        default:
        case RemeshType.Adaptive:
          CM2Remesh(worker);
          break;
      }
    }

    protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
    {
      if (ResultMesh != null)
        MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
    }
  }
}
