/*
 * Builds a hollow shell from a closed mesh by means of a signed distance field. Work converts the
 * input to a g3 mesh, samples its signed distance on a grid, wraps that grid as an implicit
 * surface, subtracts an inward-offset copy and meshes the difference with marching cubes. A second
 * shell surface is meshed only to be shown through DebugView. WorkComplete swaps the input entity
 * for the result in the viewport.
 */
using devDept.Eyeshot.Entities;
using g3;
using gs;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MiteVex.LaserTools.Commands.Meshes
{
  internal class MeshShellingWorkUnit : ACommandWorkUnit
  {
    private Func<DMesh3, int, double, BoundedImplicitFunction3d> meshToImplicitF = (DMesh3 mesh, int numcells, double targetDistance) => {

      // Cell size comes from the largest bounding dimension; a 100-unit mesh at 64 cells gives
      // 1.5625 per cell.
      double cellsize = mesh.CachedBounds.MaxDim / numcells;

      MeshSignedDistanceGrid levelSet = new MeshSignedDistanceGrid(mesh, cellsize);
      new DMeshAABBTree3(mesh, true);
      // The exact distance band covers the wall plus two cells; thickness 3 with cell size 1.5625
      // gives (int)1.92 + 2 = 3 cells.
      levelSet.ExactBandWidth = (int)(targetDistance / cellsize) + 2;
      levelSet.ComputeMode = MeshSignedDistanceGrid.ComputeModes.FullGrid;
      levelSet.ComputeSigns = true;
      levelSet.WantClosestTriGrid = true;
      // Inside is decided by counting ray crossings, so the sign depends on the mesh being closed.
      levelSet.InsideMode = MeshSignedDistanceGrid.InsideModes.CrossingCount;
      levelSet.WantIntersectionsGrid = true;
      // The grid is padded by the wall thickness on each side so the offset surface still lies
      // inside the sampled region.
      levelSet.ExpandBounds = new Vector3d(targetDistance);
      levelSet.Compute();

      return new DenseGridTrilinearImplicit(levelSet.Grid, levelSet.GridOrigin, levelSet.CellSize);
    };

    public MeshShellingWorkUnit(MeshShelling cmd) : base(cmd)
    {
    }

    public Mesh InputMesh { get; set; }

    public int MeshResolution { get; set; }

    public Mesh ResultMesh { get; private set; }

    public double WallThickness { get; set; }

    private DMesh3 generateMeshF(BoundedImplicitFunction3d root, int numcells)
    {
      var mc = new MarchingCubesPro();
      mc.Implicit = root;
      mc.RootMode = MarchingCubesPro.RootfindingModes.LerpSteps;      // cube-edge convergence method
      mc.RootModeSteps = 5;                     // number of iterations
      mc.Bounds = root.Bounds();
      // Cubes are sized like the distance grid, with numcells cubes across the largest bounding
      // dimension.
      mc.CubeSize = mc.Bounds.MaxDim / numcells;
      // Three extra cubes on each side keep the surface from touching the grid border, where it
      // would be left open.
      mc.Bounds.Expand(3 * mc.CubeSize);        // leave a buffer of cells

      mc.Generate();
      MeshNormals.QuickCompute(mc.Mesh);        // generate normals

      return mc.Mesh;
    }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      try
      {
        StartContinuousAnimation(MiteVex.LaserTools.Resources.Resources.sWorkUnitWorking, worker);

        DMesh3 mesh = EyeshotGeometry3.EyeshotMeshToDMesh3(this.InputMesh, false, true);

        // The implicit surface is the trilinear interpolation of the sampled distance grid.
        var root = meshToImplicitF(mesh, MeshResolution, this.WallThickness);

        ImplicitShell3d shell = new ImplicitShell3d()
        {
          A = root,
          Inside = new Interval1d(-10.0 * this.WallThickness, 0.0)
        };

        ImplicitDifference3d shellD = new ImplicitDifference3d()
        {
          A = root,
          B = new ImplicitOffset3d() { A = root, Offset = -this.WallThickness }
        };

        DMesh3 shelledMesh = null;

        // This surface is built from the narrower implicit shell and is only passed to DebugView.
        var sOutMesh = generateMeshF(shell, this.MeshResolution).DMesh3ToEyeshotMesh(false);
        sOutMesh.DebugView(System.Drawing.Color.AliceBlue);

        this.InputMesh.DebugView(default(System.Drawing.Color), "InputMesh");
        //If the background worker was cancled while waiting for update breakout
        if (ExecuteInThread(worker, () =>
        {
          // shelledMesh stays null unless the thread runs to completion, and it is read only in
          // that case.
          shelledMesh = generateMeshF(shellD, this.MeshResolution);
        }, 50))
        {
          ResultMesh = shelledMesh.DMesh3ToEyeshotMesh(true);
          // Colour and colour method come from the input, since marching cubes produces a bare
          // mesh.
          ResultMesh.Color = this.InputMesh.Color;
          ResultMesh.ColorMethod = this.InputMesh.ColorMethod;
          ResultMesh.DebugView(default(System.Drawing.Color), "ResultMesh");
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
      if (ResultMesh != null)
      {
        // The input is removed only when a result exists, so a failed or cancelled run leaves the
        // scene as it was.
        if (this.InputMesh != null)
          this.Viewport.Entities.Remove(this.InputMesh);

        this.Viewport.Entities.Add(this.ResultMesh);
      }
    }
  }
}
