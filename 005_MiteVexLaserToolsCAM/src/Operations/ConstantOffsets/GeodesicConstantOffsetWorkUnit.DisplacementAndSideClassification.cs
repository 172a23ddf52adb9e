/*
 * Moves points, curves and meshes off a surface along a normal provider's unit normals by a given
 * height, and decides which side of a start curve an offset piece lies on. The side test runs on a
 * field from BuildBaseSideField: baseline samples, each with a unit side direction taken from
 * tangent × normal and kept continuous along the curve. IsLeftLocal then takes a majority vote
 * over a piece's vertices, each checked against its nearest sample. ComputeSideDirs finds a target
 * mesh and a normal provider, and swaps the provider onto the operation only for the length of the
 * calculation. It then either stores the field's first and last directions on the operation or
 * returns them in world coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    #region GeodesicPath

    public partial class GeodesicConstantOffsetWorkUnit : AWorkUnitEx
    {
        #region Helpers

        private OffsetPath DisplaceStartPath(Curve startCurve, IToolpathNormalProvider provider, double chordTol, double height)
        {
            // Tessellates at a tenth of the chord tolerance, so the displaced polyline is much
            // finer than the tolerance the resulting OffsetPath is built with.
            var pts = startCurve.ComputeTessellation(chordTol * 0.1);
            var displaced = DisplacePointsAlongNormals(pts, provider, height);
            var nurbs = new LinearPath(displaced).GetNurbsForm();
            // RingIndex is set to int.MinValue, the same value DisplaceStartCurvePass uses.
            return new OffsetPath(Operation, nurbs, chordTol) { RingIndex = int.MinValue };
        }

        /// <summary>Pass-0 ring displaced along NormalProvider per control point. Null when the start is degenerate (&lt;2 verts).</summary>
        private OffsetPath DisplaceStartCurvePass(OffsetPath source, IToolpathNormalProvider provider, double chordTol, double height)
        {
            if (source.Path == null || source.Path.VertexCount < 2) return default(OffsetPath);
            var n = source.Path.VertexCount;
            var disp = new Point3D[n];
            for (int i = 0; i < n; ++i)
            {
                var v = source.Path.GetVertex(i);
                // Each vertex is displaced on its own, so the ring keeps its vertex count;
                // vertices with no usable normal stay where they are.
                disp[i] = DisplacePoint(new Point3D(v.x, v.y, v.z), provider, height);
            }

            var nurbs = new LinearPath(disp).GetNurbsForm();
            // Guards against a null NURBS conversion and returns the default value instead.
            if (nurbs == null) return default(OffsetPath);

            return new OffsetPath(Operation, nurbs, chordTol) { RingIndex = int.MinValue };
        }

        private static Mesh DisplaceMeshAlongNormals(Mesh src, IToolpathNormalProvider provider, double height)
        {
            var mesh = (Mesh)src.Clone();
            var pts = mesh.Vertices;
            for (int i = 0; i < pts.Length; i++)
                pts[i] = DisplacePoint(pts[i], provider, height);
            // Normals are recomputed because every vertex position may have moved.
            mesh.UpdateNormals();
            return mesh;
        }

        private static Point3D[] DisplacePointsAlongNormals(Point3D[] pts, IToolpathNormalProvider provider, double height)
        {
            var result = new Point3D[pts.Length];
            for (int i = 0; i < pts.Length; i++)
                result[i] = DisplacePoint(pts[i], provider, height);
            return result;
        }

        private static Point3D DisplacePoint(Point3D p, IToolpathNormalProvider provider, double height)
        {
            // A null provider yields the zero vector, which the length check below turns into
            // "leave the point unchanged".
            var n = provider != null ? provider.GetNormalForPoint(new Vector3d(p.X, p.Y, p.Z), double.MaxValue) : Vector3d.Zero;
            var len = n.Length;

            if (len < 1e-9)
                return new Point3D(p.X, p.Y, p.Z); // no normal — leave the point on the surface

            // The normal is normalised, so the offset distance equals height whatever the
            // provider's magnitude; e.g. normal (0,0,2) with height 0.5 moves the point by +0.5 in
            // Z.
            n = n / len;
            return new Point3D(p.X + n.x * height, p.Y + n.y * height, p.Z + n.z * height);
        }

        #endregion

        #region Side classification

        /// <summary>Orient each ring segment along the start curve's start→end direction and order
        /// the segments along that direction.</summary>
        private static void OrientRingSegments(List<OffsetPath> segs, OffsetPath startPath)
        {
            // Returns without change when there is nothing to orient, and also when the start
            // curve's ends coincide (for example a closed curve), since the direction is then
            // undefined.
            if (segs == null || segs.Count == 0 || startPath.Path == null) return;
            var baseStart = startPath.Path.Start;
            var dir = startPath.Path.End - baseStart;
            var len = dir.Length;
            if (len < 1e-9) return;
            dir = dir / len;

            for (int i = 0; i < segs.Count; i++)
            {
                var s = segs[i];
                if (s.Path == null) continue;
                // E.g. with dir (1,0,0) and base at the origin, a segment running from x=5 to x=2
                // projects 5 > 2 and is reversed to run 2→5.
                if (Proj(s.Path.Start, baseStart, dir) > Proj(s.Path.End, baseStart, dir))
                    s = s.Reverse();
                // The result of Reverse is stored back into the list so later steps see the
                // oriented segment.
                segs[i] = s;
            }

            // Sorts by the projected start. List.Sort is not stable, so segments with equal
            // projections may swap order.
            if (segs.Count > 1)
                segs.Sort((a, b) =>
                    Proj(a.Path.Start, baseStart, dir).CompareTo(Proj(b.Path.Start, baseStart, dir)));
        }

        private static double Proj(Vector3d p, Vector3d origin, Vector3d dir)
        {
            // Signed distance of p along dir from origin; callers pass a unit dir.
            return (p - origin).Dot(dir);
        }

        /// <summary>
        /// Samples of the baseline and the unit side direction at each sample.  sideDir[i] is
        /// tangent × provider normal, sign-flipped where needed to keep consecutive directions aligned.
        /// </summary>
        private static void BuildBaseSideField(OffsetPath startPath, IToolpathNormalProvider provider,
            out Vector3d[] baseP, out Vector3d[] sideDir)
        {
            // Both outputs stay null when the curve has fewer than two vertices.
            baseP = null;
            sideDir = null;
            var curve = startPath.Path;
            if (curve == null || curve.VertexCount < 2) return;
            var n = curve.VertexCount;
            baseP = new Vector3d[n];
            for (int i = 0; i < n; ++i) baseP[i] = curve.GetVertex(i);

            sideDir = new Vector3d[n];
            // For n=5 the middle sample is index 2; its direction decides the global sign at the
            // end.
            var zeroAt = n / 2;
            Vector3d prevRaw = Vector3d.Zero;
            Vector3d prev = Vector3d.Zero;

            for (int i = 0; i < n; ++i)
            {
                Vector3d tan;
                // Uses a central difference inside the curve and one-sided differences at the two
                // ends.
                if (i == 0) tan = baseP[1] - baseP[0];
                else if (i == n - 1) tan = baseP[n - 1] - baseP[n - 2];
                else tan = baseP[i + 1] - baseP[i - 1];
                // A zero tangent falls back to the previous sample's side direction, or to the X
                // axis for the first sample.
                if (tan.Length < 1e-12)
                    tan = prev.Length > 1e-12 ? prev : new Vector3d(1, 0, 0);

                // Without a provider, or with a near-zero normal, +Z is used as the normal.
                var normal = provider != null ? provider.GetNormalForPoint(baseP[i], double.MaxValue) : new Vector3d(0, 0, 1);
                if (normal.Length < 1e-9) normal = new Vector3d(0, 0, 1);

                var raw = tan.Cross(normal);
                Vector3d dir;
                // When the tangent is parallel to the normal the cross product vanishes, so the
                // previous direction (or +Y) is reused.
                if (raw.Length < 1e-12)
                {
                    dir = prev.Length > 1e-12 ? prev : new Vector3d(0, 1, 0);
                }
                else
                {
                    dir = raw / raw.Length;
                }

                // Records the middle sample's direction before the alignment flip on the next step
                // can change it.
                if (i == zeroAt) prevRaw = dir;

                // Flips any direction that points against its predecessor so the field has no sign
                // jumps; sample 0 is never flipped because prev is still zero.
                if (i > 0 && dir.Dot(prev) < 0.0) dir = new Vector3d(-dir.x, -dir.y, -dir.z);

                sideDir[i] = dir;
                prev = dir;
            }

            // Flip the whole field when the middle sample still points along its unaligned direction.
            if (prevRaw.Dot(sideDir[zeroAt]) > 0.0)
                for (int i = 0; i < n; ++i) sideDir[i] = new Vector3d(-sideDir[i].x, -sideDir[i].y, -sideDir[i].z);
        }

        private static void StashSideDirs(ConstantOffsetGeodesicOperation op, Vector3d[] sideDir)
        {
            // Writes nothing on failure, so the operation keeps whatever side directions and flag
            // it had before.
            if (!TrySideDirsToWorld(op, sideDir, out var ls, out var le)) return;
            op.MachinedLeftDirStart = ls;
            op.MachinedLeftDirEnd = le;
            op.HasMachinedSideDirs = true;
        }

        /// <summary>
        /// Take the local path-start / path-end samples of a machined-left field to the world
        /// frame through Part.GlobalFrame.
        /// </summary>
        private static bool TrySideDirsToWorld(ConstantOffsetGeodesicOperation op, Vector3d[] sideDir, out Vector3D worldStart, out Vector3D worldEnd)
        {
            worldStart = null;
            worldEnd = null;
            // At least two samples are needed for distinct start and end directions.
            if (sideDir == null || sideDir.Length < 2) return false;

            var dirS = sideDir[0];
            var dirE = sideDir[sideDir.Length - 1];
            var ls = new Vector3D(dirS.x, dirS.y, dirS.z);
            var le = new Vector3D(dirE.x, dirE.y, dirE.z);
            // Without a Part the directions are returned in the local frame, unchanged.
            if (op.Part != null)
            {
                var t = op.Part.GlobalFrame.GetTransform();
                ls.TransformBy(t);
                le.TransformBy(t);
            }

            worldStart = ls;
            worldEnd = le;
            return true;
        }

        /// <summary>
        /// The operation's real normal provider for the side preview. For a surface-feature op the
        /// machined BRep is built from the first contour first, then
        /// <see cref="ConstantOffsetGeodesicOperation.InitializeNormalsProviders"/> runs.
        /// Null when no provider can be built.
        /// </summary>
        private static IToolpathNormalProvider BuildRealNormalProviderForPreview(ConstantOffsetGeodesicOperation op)
        {
            try
            {
                // Only surface-feature operations without a BRep build one here. The BRep is
                // assigned to op.Brep and stays on the operation after the preview.
                if (!op.UsesMeshSurface && op.Brep == null)
                {
                    var contour = op.Contours != null ? op.Contours.FirstOrDefault() : null;
                    if (contour == null) return null;
                    var brep = contour.BuildContourFacesBRep(null, null, true);
                    if (brep == null) return null;
                    op.FeatureToPartLocal(brep, contour.SourceFeature);
                    op.Brep = brep;
                }

                op.InitializeNormalsProviders(default);
                return op.ToolpathNormalProvider;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed; ComputeSideDirs then falls back to
                // BuildSidePreviewNormalProvider.
                Log.Debug(ex, "Side preview could not build the real normal provider; falling back to the throwaway provider.");
                return null;
            }
        }

        public void ComputeSidePreview()
        {
            // A null base contour means "use the operation's own start curve and store the result
            // on the operation".
            ComputeSideDirs(null, out _, out _);
        }

        /// <summary>Compute the machined left-of-travel direction for an externally supplied base contour.</summary>
        public bool TryComputeSideDirs(Contour baseContour, out Vector3D leftStart, out Vector3D leftEnd)
        {
            leftStart = null;
            leftEnd = null;
            if (baseContour == null) return false;
            return ComputeSideDirs(baseContour, out leftStart, out leftEnd);
        }

        private bool ComputeSideDirs(Contour baseContour, out Vector3D leftStart, out Vector3D leftEnd)
        {
            leftStart = null;
            leftEnd = null;
            var op = Operation;
            if (op.OffsetOptions == null) return false;
            var chordTol = op.OffsetOptions.ChordTolerance;

            Mesh targetMesh;
            if (op.UsesMeshSurface)
            {
                // Assigns the project's first part when none is set; this assignment stays on the
                // operation.
                if (op.Part == null) op.Part = op.Project?.Parts?.FirstOrDefault();
                targetMesh = op.GetPartLocalSourceMesh();            // local frame
            }
            else
            {
                if (op.Part == null) op.Part = op.Project?.Parts?.FirstOrDefault();
                var contour = op.Contours != null ? op.Contours.FirstOrDefault() : null;
                targetMesh = contour?.BuildFacesTessellationMesh();
                // The contour tessellation is moved into the part-local frame, the same frame the
                // mesh branch uses.
                if (targetMesh != null) op.FeatureToPartLocal(targetMesh, contour.SourceFeature);
            }
            if (targetMesh == null || targetMesh.Vertices == null || targetMesh.Vertices.Length == 0) return false;

            // Tries providers in order: the operation's existing one, a real one built from the
            // operation, then a preview provider built from the target mesh.
            var provider = op.ToolpathNormalProvider ?? BuildRealNormalProviderForPreview(op);
            if (provider == null) provider = op.BuildSidePreviewNormalProvider(targetMesh);

            // Read after the lines above, so a provider installed on the operation by
            // BuildRealNormalProviderForPreview is what gets restored.
            var previousProvider = op.ToolpathNormalProvider;   // restore after the one-shot
            op.ToolpathNormalProvider = provider;
            bool ok;
            try
            {
                Curve baseCurve;
                if (baseContour == null)
                {
                    op.UpdateStartCurve();
                    baseCurve = op.OffsetStartCurve;
                }
                else
                {
                    // An external contour is flattened to a composite curve at tolerance 0.01 and
                    // moved into part-local coordinates to match the mesh.
                    baseCurve = baseContour.GetCompositeCurve(0.01).GetNurbsForm();
                    if (baseCurve != null) op.FeatureToPartLocal(baseCurve, baseContour.SourceFeature);
                }
                // Returning here inside the try still runs the finally block, which restores the
                // provider.
                if (baseCurve == null) return false;

                var startPath = new OffsetPath(op, baseCurve, chordTol);
                // Only the side directions are needed; the baseline samples are discarded.
                BuildBaseSideField(startPath, provider, out _, out var sideDir);

                if (baseContour == null)
                {
                    StashSideDirs(op, sideDir);
                    // ok reads the operation flag, so it is also true when a previous call had
                    // already stored directions.
                    ok = op.HasMachinedSideDirs;
                }
                else
                {
                    ok = TrySideDirsToWorld(op, sideDir, out leftStart, out leftEnd);
                }
            }
            finally { op.ToolpathNormalProvider = previousProvider; }

            return ok;
        }

        /// <summary>Majority vote: vertices to the left of the machined sides. Ties / empty → left.</summary>
        private static bool IsLeftLocal(OffsetPath piece, Vector3d[] baseP, Vector3d[] sideDir)
        {
            var curve = piece.Path;
            // Missing inputs count as left.
            if (curve == null || baseP == null || sideDir == null) return true;
            int left = 0;
            int total = 0;
            var nVert = curve.VertexCount;
            for (int i = 0; i < nVert; ++i)
            {
                var p = curve.GetVertex(i);
                var bi = NearestBaseIndex(p, baseP);
                // A vertex counts as left when its offset from the nearest baseline sample has a
                // non-negative component along that sample's side direction; points on the
                // baseline count as left.
                if ((p - baseP[bi]).Dot(sideDir[bi]) >= 0.0) ++left;
                ++total;
            }

            // E.g. 3 left of 5 gives 6 >= 5, so left; 2 of 4 ties at 4 >= 4, also left; 1 of 3
            // gives 2 < 3, so right.
            return total == 0 || left * 2 >= total;
        }

        /// <summary>
        /// Brute-force linear scan per query. Ties keep the lower index, and an empty array returns
        /// 0.
        /// </summary>
        private static int NearestBaseIndex(Vector3d p, Vector3d[] baseP)
        {
            var best = 0;
            var bestD = double.MaxValue;
            for (int i = 0; i < baseP.Length; ++i)
            {
                var d = (p - baseP[i]).LengthSquared;
                if (d < bestD)
                {
                    bestD = d;
                    best = i;
                }
            }

            return best;
        }

        private static Vector3d MeshCentroid(Mesh mesh)
        {
            // Empty or null input returns the origin.
            if (mesh == null || mesh.Vertices == null || mesh.Vertices.Length == 0) return new Vector3d(0, 0, 0);
            double cx = 0, cy = 0, cz = 0;
            foreach (var v in mesh.Vertices)
            {
                cx += v.X; cy += v.Y; cz += v.Z;
            }

            var n = mesh.Vertices.Length;
            return new Vector3d(cx / n, cy / n, cz / n);
        }

        private static Vector3d AreaWeightedCentroid(Mesh mesh)
        {
            if (mesh == null || mesh.Vertices == null || mesh.Vertices.Length == 0) return new Vector3d(0, 0, 0);
            // Without triangles the plain vertex average is used.
            if (mesh.Triangles == null || mesh.Triangles.Length == 0) return MeshCentroid(mesh);

            var c = Vector3d.Zero; double a = 0;
            for (int t = 0; t < mesh.Triangles.Length; ++t)
            {
                var tri = mesh.Triangles[t];
                var p0 = mesh.Vertices[tri.V1]; var p1 = mesh.Vertices[tri.V2]; var p2 = mesh.Vertices[tri.V3];
                // The cross product's length is twice the triangle area. Triangles with near-zero
                // area are skipped so they add no weight.
                var cross = Vector3D.Cross(p1 - p0, p2 - p0);
                var area = 0.5 * cross.Length;
                if (area <= 1e-12) continue;
                c += new Vector3d((p0.X + p1.X + p2.X) / 3, (p0.Y + p1.Y + p2.Y) / 3, (p0.Z + p1.Z + p2.Z) / 3) * area;
                a += area;
            }

            // E.g. a triangle of area 2 with centroid (1,1,0) and one of area 1 with centroid
            // (4,1,0) give x = (2·1 + 1·4)/3 = 2, so the result is (2,1,0); a zero total area
            // falls back to the vertex average.
            return a > 1e-12 ? (c / a) : MeshCentroid(mesh);
        }

        #endregion
    }

    #endregion
}
