/*
 * Background job that lightweights a mesh by replacing its interior with a rod lattice while
 * keeping a solid outer wall. Work turns InputMesh into a sampled signed-distance implicit and
 * builds three families of cylindrical rods along x, y and z over a cube around the mesh. It
 * intersects the rods with the mesh volume, unites that with a wall of thickness WallThickness,
 * and meshes the result with marching cubes at MeshResolution cells across the largest dimension.
 * WorkComplete swaps the input mesh for that result in the viewport.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Meshes
{
    internal class MeshLatticeWorkUnit : ACommandWorkUnit
    {
        public MeshLatticeWorkUnit(MeshLightweighting cmd) : base(cmd) { }

        public Mesh InputMesh { get; set; }
        public double LatticeRadius { get; set; }
        public double LatticeSpacing { get; set; }
        public int MeshResolution { get; set; }
        public Mesh ResultMesh { get; private set; }
        public double WallThickness { get; set; }

        /// <summary>
        /// The cell size is the mesh's largest extent divided by numcells, and the exact distance
        /// band is widened to cover max_offset. For a 100-wide mesh at 64 cells, cells are 1.5625
        /// and an offset of 2 gives a band of (int)1.28 + 1 = 2 cells, so the inward wall offset
        /// reads accurate distances. The grid is wrapped in trilinear interpolation to act as a
        /// continuous implicit.
        /// </summary>
        private Func<DMesh3, int, double, BoundedImplicitFunction3d> meshToImplicitF = (meshIn, numcells, max_offset) =>
        {
            double meshCellSize = meshIn.CachedBounds.MaxDim / numcells;
            MeshSignedDistanceGrid levelSetF = new MeshSignedDistanceGrid(meshIn, meshCellSize);
            levelSetF.ExactBandWidth = (int)(max_offset / meshCellSize) + 1;
            levelSetF.Compute();
            DenseGridTrilinearImplicit trilinear = new DenseGridTrilinearImplicit(
                levelSetF.Grid, levelSetF.GridOrigin, levelSetF.CellSize);
            return trilinear;
        };

        /// <summary>
        /// Runs marching cubes over the implicit's bounds, with the cube size set the same way (100
        /// / 64 = 1.5625). The bounds are grown by three cubes per side so surfaces touching them
        /// are not cut open. LerpSteps with 5 steps refines each crossing point, and normals are
        /// computed for display.
        /// </summary>
        private DMesh3 generateMeshF(BoundedImplicitFunction3d root, int numcells)
        {
            MarchingCubes c = new MarchingCubes();
            c.Implicit = root;
            c.RootMode = MarchingCubes.RootfindingModes.LerpSteps;
            c.RootModeSteps = 5;
            c.Bounds = root.Bounds();
            c.CubeSize = c.Bounds.MaxDim / numcells;
            c.Bounds.Expand(3 * c.CubeSize);
            c.Generate();
            MeshNormals.QuickCompute(c.Mesh);
            return c.Mesh;
        }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                // Convert to DMesh
                DMesh3 dMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, true, true);

                int meshRes = MeshResolution;
                BoundedImplicitFunction3d meshImplicit = meshToImplicitF(dMesh, meshRes, WallThickness);

                // Get the volume over the line space which contains the model
                double maxDim = dMesh.CachedBounds.MaxDim;
                // A cube of side maxDim centred on the mesh, grown by two lattice spacings per
                // side so rods run past the model on every axis; for example, maxDim 100 and
                // spacing 5 give a cube of side 120.
                AxisAlignedBox3d volume = new AxisAlignedBox3d(dMesh.CachedBounds.Center, maxDim / 2);
                volume.Expand(2 * LatticeSpacing);

                // The tile is sized by LatticeSpacing. Each plane is the volume projected onto two
                // axes, and each tiled point becomes one rod along the remaining axis across the
                // whole volume.
                AxisAlignedBox2d bounds = new AxisAlignedBox2d(LatticeSpacing);
                AxisAlignedBox2d xy = new AxisAlignedBox2d(volume.Min.xy, volume.Max.xy);
                AxisAlignedBox2d xz = new AxisAlignedBox2d(volume.Min.xz, volume.Max.xz);
                AxisAlignedBox2d yz = new AxisAlignedBox2d(volume.Min.yz, volume.Max.yz);

                List<BoundedImplicitFunction3d> geom = new List<BoundedImplicitFunction3d>();

                // Create lightweight volume
                foreach (Vector2d p in TilingUtil.BoundedRegularTiling2(bounds, xy, 0))
                {
                    Segment3d lineSeg = new Segment3d(
                        new Vector3d(p.x, p.y, volume.Min.z),
                        new Vector3d(p.x, p.y, volume.Max.z));
                    geom.Add(new ImplicitLine3d() { Segment = lineSeg, Radius = LatticeRadius });
                }
                foreach (Vector2d p in TilingUtil.BoundedRegularTiling2(bounds, xz, 0))
                {
                    Segment3d lineSeg = new Segment3d(
                        new Vector3d(p.x, volume.Min.y, p.y),
                        new Vector3d(p.x, volume.Max.y, p.y));
                    geom.Add(new ImplicitLine3d() { Segment = lineSeg, Radius = LatticeRadius });
                }
                foreach (Vector2d p in TilingUtil.BoundedRegularTiling2(bounds, yz, 0))
                {
                    Segment3d lineSeg = new Segment3d(
                        new Vector3d(volume.Min.x, p.x, p.y),
                        new Vector3d(volume.Max.x, p.x, p.y));
                    geom.Add(new ImplicitLine3d() { Segment = lineSeg, Radius = LatticeRadius });
                }

                ImplicitNaryUnion3d lightWeightVolume = new ImplicitNaryUnion3d() { Children = geom };
                var white_mesh = generateMeshF(lightWeightVolume, meshRes);

                // Make a blocky version
                ImplicitIntersection3d blockyVolume = new ImplicitIntersection3d()
                {
                    A = lightWeightVolume,
                    B = meshImplicit
                };
                // Intersecting with the mesh implicit keeps only the rod parts inside the model.
                white_mesh = generateMeshF(blockyVolume, meshRes);

                // Make a shell
                ImplicitDifference3d shell = new ImplicitDifference3d()
                {
                    A = meshImplicit,
                    B = new ImplicitOffset3d() { A = meshImplicit, Offset = -WallThickness }
                };

                // The shell is the mesh volume minus itself offset inward by WallThickness, giving
                // a wall of that thickness; its union with the clipped rods is the final solid.
                DMesh3 red_mesh = generateMeshF(new ImplicitUnion3d()
                {
                    A = blockyVolume, B = shell
                }, meshRes);

                ResultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(red_mesh, true);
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

        protected override void WorkComplete(Workspace environment)
        {
            if (ResultMesh != null)
            {
                if (InputMesh != null)
                {
                    Viewport.Entities.Remove(InputMesh);
                }
                if (ResultMesh != null)
                {
                    // Only the color method and color are carried over from the input.
                    ResultMesh.ColorMethod = InputMesh.ColorMethod;
                    ResultMesh.Color = InputMesh.Color;
                    Viewport.Entities.Add(ResultMesh);
                }
            }
        }
    }
}
