/*
 * Builds support structures under a part's overhangs with the gs block support generator, which
 * treats Y as up. The part is therefore copied with Y and Z swapped before generation, and the
 * result is swapped back. Generate returns the block support mesh itself. GenerateRhombusPatterned
 * builds a block volume too and returns it through the out list. For each given plane angle, it
 * then cuts that volume with vertical planes, turns the patterned outlines from
 * PlanarSupportsGenerator into flat surface meshes, rotates them back into part coordinates and
 * appends them all to one combined mesh.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using gs;
using System;
using System.Collections.Generic;
using System.Linq;
using static g3.Polygon2d;

namespace MiteVex.Slicer
{
    public class AutoBlockSupports
    {
        public static DMesh3 Generate(DMesh3 part, double cellSize, double overhangAngleDeg, bool forceMinZ, float minZ)
        {
            // Works on a compacted copy, so the caller's part mesh is not changed by the axis
            // swap.
            DMesh3 container = new DMesh3(part, true, true, false, false);

            foreach (int vi in container.VertexIndices())
            {
                var vtxinf = container.GetVertexAll(vi);
                // Swapping Y and Z makes the part's Z axis the generator's up axis; normals are
                // swapped the same way so they stay consistent with the moved vertices.
                container.SetVertex(vi, new Vector3d(vtxinf.v.x, vtxinf.v.z, vtxinf.v.y));
                container.SetVertexNormal(vi, new Vector3f(vtxinf.n.x, vtxinf.n.z, vtxinf.n.y));
            }
            // The swap mirrors the mesh, so restore outward triangle winding; vertex normals are already swapped.
            container.ReverseOrientation(false);

            var generator = new BlockSupportGenerator(container, cellSize);
            generator.OverhangAngleDeg = overhangAngleDeg;
            generator.CellSize = cellSize;
            generator.SubtractMesh = true;
            // The offset here is positive, one tenth of the cell size, whereas
            // GenerateRhombusPatterned uses a negative one.
            generator.SubtractMeshOffset = cellSize * 0.1;

            if (forceMinZ)
            {
                // The lowest support level is set only when forced; because of the swap, minZ is
                // applied along the generator's Y axis.
                generator.ForceMinY = minZ;
            }

            generator.Generate();

            var resMesh = generator.SupportMesh;

            foreach (int vi in resMesh.VertexIndices())
            {
                var vtx = resMesh.GetVertex(vi);
                // Swapping back puts the support mesh into the part's original axes.
                resMesh.SetVertex(vi, new Vector3d(vtx.x, vtx.z, vtx.y));
            }

            return resMesh;
        }


        public static DMesh3 GenerateRhombusPatterned(DMesh3 transformedPart, double overhangAngleDeg, bool forceMinZ, float minZ, double planeStepSize, List<double> planeAnglesFromXZ, double holeWidth, double holeHeight, double strutWidth, out List<DMesh3> supportRegionMeshes)
        {
            supportRegionMeshes = new List<DMesh3>();

            float cellSize = 0.5f; // sollte nicht < 0.5 sein

            // flip für Slicer: y <-> z
            DMesh3 container = MeshUtil.FlipYZ(transformedPart);
            new MeshAutoRepair(container).Apply();

            var generator = new BlockSupportGenerator(container, cellSize);
            generator.OverhangAngleDeg = overhangAngleDeg;
            // When no minimum is forced, 0 is passed.
            generator.ForceMinY = forceMinZ ? minZ : 0;
            generator.CellSize = cellSize;
            generator.SubtractMesh = true; // so viel schneiden, dass Downskin ausreichend unterstützt wird, und mindestestens Wandstärke cT 
            // The offset is negative, 0.35 of a cell; with cellSize 0.5 this gives -0.175.
            generator.SubtractMeshOffset = -cellSize * 0.35;

            generator.Generate();

            var resMesh = MeshUtil.FlipYZ(generator.SupportMesh);

            // The block volume is the only support region; it is returned through the out list and
            // also drives the plane slicing below.
            supportRegionMeshes.Add(resMesh);

            // for each plane: ----------

            var builder = new DMesh3Builder(); ;
            // Every plane surface is appended to this single mesh, which is what the method
            // returns.
            builder.AppendNewMesh(false, false, false, false);

            var vertexCount = 0;
            foreach (var angleXYFromXZ in planeAnglesFromXZ)
            {
                // exDirX is the horizontal direction along which slicing advances, and exDirY is
                // the horizontal direction inside each plane. At 0 degrees exDirX is (0,1,0) and
                // exDirY is (-1,0,0), so the planes are parallel to XZ.
                var planeAngleRad = angleXYFromXZ / 180 * Math.PI;

                var exDirX = new Vector3d(Math.Sin(planeAngleRad), Math.Cos(planeAngleRad), 0);  // exDir, x-axis for plane
                var exDirY = new Vector3d(-Math.Cos(planeAngleRad), Math.Sin(planeAngleRad), 0);  // perpendicular to exDir
                var eyDirY = new Vector3d(0, 0, 1);    // positive z-achse for plane

                // transform mesh to new plane coords
                // exDirY auf x-Achse, eyDirY auf y-Achse -> ez = cross product
                var transformedRegions = new List<DMesh3>();
                foreach (var supportRegion in supportRegionMeshes)
                {
                    var supportRegionTmp = new DMesh3(supportRegion, false, true, true, true);
                    for (int i = 0; i < supportRegionTmp.VertexCount; i++)
                    {
                        var vtx = supportRegionTmp.GetVertex(i);

                        // Projects into plane coordinates: x along exDirY, y up along Z and z
                        // along exDirX, so slicing along the new z cuts vertical planes. At 0
                        // degrees a vertex (x,y,z) becomes (-x,z,y).
                        var transVtx = new Vector3d(Vector3d.Dot(vtx, exDirY),
                            Vector3d.Dot(vtx, eyDirY),
                            Vector3d.Dot(vtx, exDirX));

                        supportRegionTmp.SetVertex(i, transVtx);
                    }

                    transformedRegions.Add(supportRegionTmp);
                }

                // region slicing ---------
                var resPolys = new Dictionary<double, List<GeneralPolygon2d>>();
                foreach (var region in transformedRegions)
                {
                    // Results are keyed by slice position, and polygons from several regions at
                    // the same key are merged into one list.
                    var polys = PlanarSupportsGenerator.BuildSupports(region, planeStepSize, holeWidth, holeHeight, strutWidth);

                    foreach (var kvPair in polys)
                    {
                        if (!resPolys.ContainsKey(kvPair.Key))
                            resPolys.Add(kvPair.Key, kvPair.Value);
                        else
                            resPolys[kvPair.Key].AddRange(kvPair.Value);
                    }
                }

                foreach (var slice in resPolys)
                {
                    foreach (var supportPolys in slice.Value)
                    {
                        var partial = new List<LinearPath>();

                        // The outline and holes become paths at z 0, then each vertex is lifted to
                        // the slice position so the outline lies in its cutting plane.
                        partial.Add(GeometryUtil.ConvertToLinearPath(supportPolys.Outer, 0));
                        foreach (var hole in supportPolys.Holes)
                        {
                            partial.Add(GeometryUtil.ConvertToLinearPath(hole, 0));
                        }


                        foreach (var partialpath in partial)
                        {
                            foreach (var vtx in partialpath.Vertices)
                            {
                                vtx.Z = slice.Key;
                            }
                        }

                        // transform path back
                        var region = new Region(partial.ConvertAll<ICurve>((c) => { return c; }));

                        // The three vectors are orthonormal and exDirY × Z equals exDirX, so this
                        // transformation maps plane coordinates back along the same vectors used
                        // in the projection and undoes it.
                        var backMatrix = new Transformation(
                            new Point3D(),
                            new Vector3D(exDirY.x, exDirY.y, exDirY.z),
                            new Vector3D(eyDirY.x, eyDirY.y, eyDirY.z),
                            new Vector3D(exDirX.x, exDirX.y, exDirX.z));
                        region.TransformBy(backMatrix);

                        // create mesh from regions and add it to dmesh
                        var pathmesh = MeshUtil.ConvertToDMesh(region.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true));
                        foreach (var vtx in pathmesh.Vertices())
                        {
                            builder.AppendVertex(vtx.x, vtx.y, vtx.z);
                        }

                        foreach (var tri in pathmesh.Triangles())
                        {
                            // pathmesh numbers its vertices from 0, while the builder numbers them
                            // across the whole mesh, so triangle indices are shifted by the count
                            // already appended.
                            builder.AppendTriangle(tri.a + vertexCount, tri.b + vertexCount, tri.c + vertexCount);
                        }

                        vertexCount = vertexCount + pathmesh.VertexCount;
                    }
                }

            }

            return builder.Meshes.First();
        }
    }
}
