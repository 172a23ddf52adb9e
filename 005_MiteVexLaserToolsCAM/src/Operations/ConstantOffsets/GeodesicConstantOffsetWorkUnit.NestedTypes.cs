using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geodesics;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets {

    /// <summary>
    /// Constant offsets measured as geodesic distance on the mesh.
    /// </summary>
    public partial class GeodesicConstantOffsetWorkUnit : AWorkUnitEx {

        /// <summary>
        /// Sampled curves, start curve, start path and geodesic offset parameters of one contour.
        /// </summary>
        private class ContourBase {
            /// <summary>
            /// One sampled point array per curve of the contour.
            /// </summary>
            public List<Point3D[]> Curves;
            public Curve StartCurve;
            public OffsetPath StartPath;
            public GeodesicOffsetParameters Params;
        }

        /// <summary>The paths of a ring, split into its left and right side.</summary>
        private sealed class RingPaths {
            public readonly List<OffsetPath> Left = new List<OffsetPath>();
            public readonly List<OffsetPath> Right = new List<OffsetPath>();
        }

        /// <summary>Tells whether points lie on the trimmed mesh, so passes can be split where they cross holes.</summary>
        private class HoleTester {
            private readonly g3.DMesh3 m_Mesh;
            private readonly g3.DMeshAABBTree3 m_Tree;
            private readonly double m_Deadband;
            private HoleTester(g3.DMesh3 mesh, g3.DMeshAABBTree3 tree, double deadband) {
                m_Mesh = mesh;
                m_Tree = tree;
                m_Deadband = deadband;
            }
            public static HoleTester TryCreate(Mesh trimmedMesh, double deadband) {
                if (trimmedMesh == null || trimmedMesh.Triangles == null || trimmedMesh.Triangles.Length == 0) {
                    return null;
                }
                try {
                    g3.DMesh3 dm = EyeshotGeometry3.ToDMesh3(trimmedMesh, false, false);
                    // The deadband is floored at 1e-4, so a zero or negative value still accepts
                    // points lying on the surface itself.
                    return new HoleTester(dm, new g3.DMeshAABBTree3(dm, true), Math.Max(1e-4, deadband));
                } catch (Exception ex) {
                    // A null tester is the fallback, so callers have to handle null here as well
                    // as for an empty mesh.
                    Serilog.Log.Warning(ex, "Could not build the hole tester; paths are only cut per triangle.");
                    return null;
                }
            }
            /// <summary>True when the point lies within the deadband of its nearest triangle, or farther off with its
            /// nearest point not on a boundary vertex or boundary edge.</summary>
            public bool OnSurface(Point3D p) {
                g3.Vector3d v = new g3.Vector3d(p.X, p.Y, p.Z);
                // A negative triangle id means no nearest triangle was found, which counts as off
                // the surface.
                int tid = m_Tree.FindNearestTriangle(v);
                if (tid < 0) {
                    return false;
                }
                g3.Triangle3d tri = new g3.Triangle3d();
                m_Mesh.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
                g3.Vector3d nearest, bary;
                double numer = g3.DistPoint3Triangle3.DistanceSqr(ref v, ref tri, out nearest, out bary);
                // The squared distance is compared with the squared deadband, so no square root is
                // needed.
                if (numer <= m_Deadband * m_Deadband) {
                    return true;
                }
                // A point farther off than the deadband still counts as on the surface unless its
                // nearest point falls on the mesh boundary, which is where it would face a hole or
                // the outer edge.
                return !NearestSitsOnBoundary(tid, bary);
            }
            private bool NearestSitsOnBoundary(int tid, g3.Vector3d bary) {
                g3.Index3i t = m_Mesh.GetTriangle(tid);
                // A barycentric weight at or below 1e-7 means the nearest point lies on the
                // opposite edge; two such weights put it on the remaining vertex.
                bool v0 = bary.x <= 1e-7, v1 = bary.y <= 1e-7, v2 = bary.z <= 1e-7;
                if (!v0 && !v1 && !v2) {
                    return false;
                }
                // With the weights of a and b near zero, the nearest point is vertex c.
                if (v0 && v1) {
                    return m_Mesh.IsBoundaryVertex(t.c);
                }
                if (v0 && v2) {
                    return m_Mesh.IsBoundaryVertex(t.b);
                }
                if (v1 && v2) {
                    return m_Mesh.IsBoundaryVertex(t.a);
                }
                // With only the weight of a near zero, the nearest point lies on edge b-c.
                if (v0) {
                    return IsBoundaryEdge(t.b, t.c);
                }
                if (v1) {
                    return IsBoundaryEdge(t.a, t.c);
                }
                return IsBoundaryEdge(t.a, t.b);
            }
            private bool IsBoundaryEdge(int a, int b) {
                int eid = m_Mesh.FindEdge(a, b);
                // A vertex pair with no shared edge is not treated as a boundary.
                return eid >= 0 && m_Mesh.IsBoundaryEdge(eid);
            }
            /// <summary>Splits a pass into the runs that lie on the surface. Each run is closed off with the point where
            /// it meets the hole; a trailing run of a single point is dropped.</summary>
            public List<Point3D[]> SplitOnSurface(Point3D[] pts) {
                List<Point3D[]> runs = new List<Point3D[]>();
                bool[] onSurface = new bool[pts.Length];
                bool allInside = true;
                for (int i = 0; i < pts.Length; i++) {
                    onSurface[i] = OnSurface(pts[i]);
                    allInside &= onSurface[i];
                }
                // If every point is on the surface, the input array itself is returned uncopied as
                // the only run.
                if (allInside) {
                    runs.Add(pts);
                    return runs;
                }
                List<Point3D> cur = new List<Point3D>();
                for (int i = 0; i < pts.Length; i++) {
                    if (onSurface[i]) {
                        // A run that starts after an off-surface point begins with the bisected
                        // edge point, so the cut sits on the hole rim rather than one sample
                        // inside.
                        if (cur.Count == 0 && i > 0) {
                            cur.Add(EdgePoint(pts[i], pts[i - 1]));
                        }
                        cur.Add(pts[i]);
                    } else if (cur.Count > 0) {
                        cur.Add(EdgePoint(pts[i - 1], pts[i]));
                        runs.Add(cur.ToArray());
                        cur = new List<Point3D>();
                    }
                }
                // A trailing run that starts at index 0 gets no edge point and may hold only one
                // point, so it is kept only with two or more.
                if (cur.Count > 1) {
                    runs.Add(cur.ToArray());
                }
                return runs;
            }
            /// <summary>Bisects between a point on the surface and a point over the hole.</summary>
            private Point3D EdgePoint(Point3D onSurface, Point3D overHole) {
                Point3D a = new Point3D(onSurface.X, onSurface.Y, onSurface.Z);
                Point3D b = new Point3D(overHole.X, overHole.Y, overHole.Z);
                // Fourteen halvings leave an uncertainty of segment length / 16384, for example
                // about 0.00006 for a 1 mm step.
                const int iter = 14;
                for (int k = 0; k < iter; ++k) {
                    Point3D m = new Point3D((a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);
                    if (OnSurface(m)) {
                        a = m;
                    } else {
                        b = m;
                    }
                }
                // The end that is still on the surface is returned, so the cut point never lands
                // over the hole.
                return a;
            }
        }
    }
}
