/*
 * Supplies normals from a g3 triangle mesh through its AABB tree. ContainsPoint asks the tree
 * whether a point is inside the mesh. GetNormalForPoint finds the nearest triangle and, depending
 * on NormalsCalculationMode, returns either its face normal or a normal blended at the barycentric
 * coordinates of the closest point. When FlipYZ is set (the default), y and z are swapped on the
 * way in and on the way out, which undoes itself because the swap is its own inverse. A failed
 * lookup or any exception yields Vector3d.Zero.
 */
using devDept.Eyeshot;
using System;
using System.Diagnostics;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class MeshToolpathNormalProvider : IToolpathNormalProvider
    {
        private static bool DEBUG_PRINT = false;
        private static bool DEBUG_PRINT_VERBOSE = false;

        public enum NormalsType
        {
            TriangleNormal = 0,
            InterpolatedVertexNormal = 1
        }
        public DMesh3 Mesh { get; }
        public bool FlipYZ { get; set; } = true;

        /// <summary>
        /// The tree must be built for this mesh, because the triangle ids it returns are looked up
        /// in Mesh.
        /// </summary>
        public MeshToolpathNormalProvider(DMesh3 mesh, DMeshAABBTree3 tree)
        {
            Mesh = mesh;
            MeshBVH = tree;
            Bounds = tree.Bounds;
            NormalsCalculationMode = NormalsType.TriangleNormal;
        }

        public DMeshAABBTree3 MeshBVH { get; }
        public AxisAlignedBox3d Bounds { get; }
        public NormalsType NormalsCalculationMode { get; set; }

        public bool ContainsPoint(Vector3d point)
        {
            if (FlipYZ)
            {
                point = new Vector3d(point.x, point.z, point.y);
            }
            return this.MeshBVH.IsInside(point);
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            Stopwatch watch = null;
            var normal = Vector3d.Zero;

            try
            {

                if (DEBUG_PRINT)
                {
                    watch = new Stopwatch();
                    watch.Start();
                }


                if (NormalsCalculationMode == NormalsType.TriangleNormal)
                {
                    if (FlipYZ)
                    {
                        point = new Vector3d(point.x, point.z, point.y);
                    }
                    else
                    {
                        point = new Vector3d(point.x, point.y, point.z);
                    }

                    // maxFaceDist bounds only this first search. The fallback has no limit, so
                    // InvalidID is left only when no triangle is found at all.
                    var tIdx = MeshBVH.FindNearestTriangle(point, maxFaceDist);

                    if (tIdx == DMesh3.InvalidID)
                    {
                        tIdx = MeshBVH.FindNearestTriangle(point, Double.MaxValue);
                    }

                    if (tIdx == DMesh3.InvalidID)
                    {
                        return Vector3d.Zero;
                    }


                    normal = Mesh.GetTriNormal(tIdx);
                    if (FlipYZ)
                    {
                        // The face normal is reversed. For example, a mesh normal of (0,0,1) with
                        // FlipYZ becomes (0,-1,0).
                        normal = -new Vector3d(normal.x, normal.z, normal.y);
                    }
                    else
                    {
                        normal = -new Vector3d(normal.x, normal.y, normal.z);
                    }

                }
                else
                {
                    if (FlipYZ)
                    {
                        point = new Vector3d(point.x, point.z, point.y);
                    }
                    else
                    {
                        point = new Vector3d(point.x, point.y, point.z);
                    }

                    var tIdx = MeshBVH.FindNearestTriangle(point, maxFaceDist);

                    if (tIdx == DMesh3.InvalidID)
                    {
                        tIdx = MeshBVH.FindNearestTriangle(point, double.MaxValue);
                    }

                    if (tIdx == DMesh3.InvalidID)
                    {
                        return Vector3d.Zero;
                    }

                    var tri = new Triangle3d();
                    Mesh.GetTriVertices(tIdx, ref tri.V0, ref tri.V1, ref tri.V2);
                    // Only the barycentric weights of the closest point on the triangle are used;
                    // the squared distance is discarded.
                    var test = DistPoint3Triangle3.DistanceSqr(ref point, ref tri, out _, out var bary);

                    // Unlike the triangle branch, this result keeps the sign of the mesh's blended
                    // normal.
                    normal = Mesh.GetTriBaryNormal(tIdx, bary[0], bary[1], bary[2]);
                    if (FlipYZ)
                    {
                        normal = new Vector3d(normal.x, normal.z, normal.y);
                    }
                    else
                    {
                        normal = new Vector3d(normal.x, normal.y, normal.z);
                    }
                }


                if (DEBUG_PRINT)
                {
                    watch.Stop();
                }

                return normal;
            }
            catch (Exception ex)
            {
                // Any exception gives the same zero vector as a failed lookup, so callers cannot
                // tell the two apart.
                return Vector3d.Zero;
            }
        }
    }
}
