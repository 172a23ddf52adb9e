/*
 * Runs the triangle-count reduction off the UI thread for the MeshReduce command. Work converts
 * the Eyeshot input into a g3 mesh, sets up the g3 Reducer with optional fixed boundary edges and
 * surface projection, and converts the reduced mesh back. ResultMesh stays null when the input is
 * missing or the reduction does not finish in ExecuteInThread, and WorkComplete then has nothing
 * to copy.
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
using System.Collections.Generic;
using System.ComponentModel;

namespace MiteVex.LaserTools.Commands.Meshes
{
  internal class MeshReduceWorkUnit : ACommandWorkUnit
  {
    public MeshReduceWorkUnit(MeshReduce cmd) : base(cmd)
    {
    }

    public Mesh InputMesh { get; set; }

    public Mesh ResultMesh { get; private set; }

    public bool PreserveBoundaries { get; set; }

    public Reducer.TargetProjectionMode TargetProjectionMode { get; set; }

    public int TargetTriCount { get; set; }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      try
      {
        if (InputMesh == null)
          throw new ArgumentNullException(nameof(InputMesh));

        StartContinuousAnimation(MiteVex.LaserTools.Resources.Resources.sWorkUnitWorking, worker);

        var dmesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, false, true);
        // Recorded before reducing so normals dropped by the reducer can be rebuilt below.
        bool bHasNormals = dmesh.HasVertexNormals;
        Reducer reducer = new Reducer(dmesh);

        if (PreserveBoundaries)
        {
          // Fixing every boundary edge keeps open borders from collapsing or moving during
          // reduction.
          reducer.SetExternalConstraints(new MeshConstraints());
          MeshConstraintUtil.FixAllBoundaryEdges(reducer.Constraints, dmesh);
        }

        if (TargetProjectionMode != Reducer.TargetProjectionMode.NoProjection)
        {
          // Vertices are projected onto an automatic target built from the input mesh, so the
          // reduced surface stays on the original shape.
          reducer.SetProjectionTarget(MeshProjectionTarget.Auto(dmesh, true));
          reducer.ProjectionMode = TargetProjectionMode;
        }

        // The result is read only when ExecuteInThread returns true; on false ResultMesh keeps its
        // null value.
        bool bResult = ExecuteInThread(worker, () => reducer.ReduceToTriangleCount(TargetTriCount), 50);
        
        if (bResult)
        {
          if (bHasNormals && !reducer.Mesh.HasVertexNormals)
          {
            var normals = new MeshNormals(reducer.Mesh);
            normals.Compute();
            normals.CopyTo(reducer.Mesh);
          }

          ResultMesh = reducer.Mesh.DMesh3ToEyeshotMesh(false);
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

    protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
    {
      // Display properties are copied only when Work produced a result.
      if (ResultMesh != null)
      {
        //Clone the Original materials, layers, and colors to the result
        MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
      }
    }
  }
}
