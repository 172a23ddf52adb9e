using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Spine-surface coordinates of a point: the signed offset of the point from its nearest surface
    /// foot along the surface normal, plus the along-surface parameter at that foot.
    /// </summary>
    public class SpineCoords
    {
        /// <summary>Surface parameter along the work direction (see <see cref="SpineSurfaceField.UsesU"/>).</summary>
        public double S;

        /// <summary>Signed offset: positive on the normal's side of the surface, negative on the other side.</summary>
        public double D;

        /// <summary>Nearest point on the surface — a world point ON the spine surface.</summary>
        public Point3D Foot;

        /// <summary>Unit surface normal at the foot.</summary>
        public Vector3D Normal;
    }

    /// <summary>
    /// A curved spine surface acting as a coordinate field for the ribs: a point is the surface foot at
    /// along-surface parameter S shifted by signed depth D along the surface normal. The surface
    /// is taken in world space so poses/normals stay correct while the body is posed.
    /// </summary>
    public class SpineSurfaceField
    {
        Surface m_Surface;
        bool m_UseU;

        SpineSurfaceField()
        {
        }

        /// <summary>True when the surface's U parameter runs along the gripping/build axis (else V).</summary>
        public bool UsesU { get { return m_UseU; } }

        /// <summary>
        /// Builds the field on the carrier of the spine's face: the face's parametric surface, pulled to
        /// world space via the body's current pose. The <paramref name="alongReference"/> points (world
        /// footprint) decide which parameter runs along the build — the U/V whose footprint sweep is
        /// longer wins; or pass an explicit <paramref name="direction"/>.
        /// </summary>
        public static SpineSurfaceField Build(Brep spineBody, int spineFaceIndex, Transformation toWorld,
            IList<Point3D> alongReference, double tol, SpineAlongDirection direction)
        {
            if (spineBody == null || spineBody.Faces == null || spineFaceIndex < 0 || spineFaceIndex >= spineBody.Faces.Length)
                return null;

            // A null carrier (no surface even after a rebuild, or a failed clone) means no field
            // is built.
            Surface worldSurface = GetWorldCarrier(spineBody, spineFaceIndex, toWorld, tol);
            if (worldSurface == null)
                return null;

            var f = new SpineSurfaceField();
            f.m_Surface = worldSurface;

            // An explicit direction bypasses the footprint test entirely, and the reference points
            // are then unused.
            if (direction == SpineAlongDirection.Auto)
                f.m_UseU = f.DecideAlongDirection(alongReference);
            else
                f.m_UseU = (direction == SpineAlongDirection.U);

            return f;
        }

        /// <summary>
        /// Projects a world point onto the surface: the nearest surface foot, the along parameter S there
        /// and the signed offset D of the point along the unit normal at the foot.
        /// </summary>
        public SpineCoords GetCoords(Point3D worldPoint)
        {
            if (m_Surface == null || worldPoint == null)
                return null;

            double u, v;
            try
            {
                // Projection can throw; the point is then treated as having no coordinates rather
                // than failing the caller.
                m_Surface.ClosestPointTo(worldPoint, out u, out v);
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Projection onto the spine surface failed.");
                return null;
            }

            // The foot and normal are copied into new objects so callers never share the surface's
            // returned instances.
            Point3D foot = m_Surface.PointAt(u, v);
            Vector3D n = m_Surface.NormalAt(u, v);
            if (foot == null || n == null)
                return null;

            var n2 = new Vector3D(n.X, n.Y, n.Z);
            // A zero-length normal cannot be normalized, and D would be meaningless without a unit
            // normal, so the point is dropped.
            if (!n2.Normalize())
                return null;

            return new SpineCoords
            {
                Foot = new Point3D(foot.X, foot.Y, foot.Z),
                Normal = n2,
                S = m_UseU ? u : v,
                D = (worldPoint.X - foot.X) * n2.X + (worldPoint.Y - foot.Y) * n2.Y + (worldPoint.Z - foot.Z) * n2.Z
            };
        }

        /// <summary>Projects a batch of world points (one <see cref="GetCoords"/> call each); null/failed points are skipped.</summary>
        public List<SpineCoords> ProjectAll(IEnumerable<Point3D> worldPoints)
        {
            var result = new List<SpineCoords>();
            if (worldPoints == null)
                return result;
            foreach (Point3D p in worldPoints)
            {
                SpineCoords c = GetCoords(p);
                // Points that fail projection are dropped, so the result can be shorter than the
                // input and indices need not line up with it.
                if (c != null)
                    result.Add(c);
            }
            return result;
        }

        /// <summary>
        /// The same point at a different offset: move along the surface normal by the depth change.
        /// </summary>
        public static Point3D SetDepth(Point3D worldPoint, SpineCoords c, double newD)
        {
            // The move is along the normal at the old foot; on a curved surface the moved point's
            // new foot can differ, so its projected D may not equal newD exactly.
            double delta = newD - c.D;
            return new Point3D(worldPoint.X + c.Normal.X * delta, worldPoint.Y + c.Normal.Y * delta, worldPoint.Z + c.Normal.Z * delta);
        }

        /// <summary>
        /// A local-flat frame on the surface at a reference face's footprint: x along the build (S
        /// sweep), z = normal at the face's middle foot; y completes it.
        /// </summary>
        public Frame GetFaceFrame(IList<Point3D> worldSamples)
        {
            List<SpineCoords> coords = ProjectAll(worldSamples);
            if (coords.Count < 3)
                return null;

            // Sorting by S lets the lowest and highest S windows stand for the start and end of
            // the sweep.
            coords.Sort((a, b) => a.S.CompareTo(b.S));
            // About a tenth of the points, at least one, are averaged at each end so a single
            // stray foot does not tilt the x axis; with 25 points k is 2, with 9 points k is 1.
            int k = Math.Max(1, coords.Count / 10);

            Point3D start = MeanFoot(coords, 0, k);
            Point3D end = MeanFoot(coords, coords.Count - k, k);
            if (start == null || end == null)
                return null;

            var xDir = new Vector3D(end.X - start.X, end.Y - start.Y, end.Z - start.Z);
            if (!xDir.Normalize())
                return null;

            // The middle element by S supplies both the frame origin and z, so z is the normal at
            // that foot and not an average.
            SpineCoords mid = coords[coords.Count / 2];
            return Frame.FromXZAxes(mid.Foot, xDir, mid.Normal);
        }

        /// <summary>
        /// Footprint points (world) projected onto the along-parameter carried at the footprint's middle
        /// across-parameter — the centerline an along-surface gripping chain follows. Steps + 1 points,
        /// ordered by ascending along-parameter; null on failure.
        /// </summary>
        public List<Point3D> BuildAlongCurve(IList<Point3D> footprint, int steps)
        {
            if (m_Surface == null || footprint == null || footprint.Count < 3 || steps < 2)
                return null;

            const double eps = 1e-9;
            var alongList = new List<double>();
            var acrossList = new List<double>();
            foreach (Point3D p in footprint)
            {
                if (p == null)
                    continue;
                double u, v;
                try
                {
                    m_Surface.ClosestPointTo(p, out u, out v);
                }
                catch
                {
                    continue;
                }
                alongList.Add(m_UseU ? u : v);
                acrossList.Add(m_UseU ? v : u);
            }
            if (alongList.Count < 3)
                return null;

            // The along and across values are sorted separately; only the extremes of along and
            // the median of across are used, so pairing between them does not matter.
            alongList.Sort();
            acrossList.Sort();
            double loAlong = alongList[0];
            double hiAlong = alongList[alongList.Count - 1];
            // The median across value keeps the centerline inside the footprint even when a few
            // projections land far to one side.
            double acrossMid = acrossList[acrossList.Count / 2];
            // A footprint whose along range is under 1e-9 has no sweep to sample, so no curve is
            // built.
            if (hiAlong - loAlong < eps)
                return null;

            var pts = new List<Point3D>(steps + 1);
            for (int i = 0; i <= steps; i++)
            {
                // For steps = 4 and an along range of 0.2 to 0.6 the samples fall at 0.2, 0.3,
                // 0.4, 0.5 and 0.6.
                double along = loAlong + (hiAlong - loAlong) * i / steps;
                try
                {
                    // PointAt takes (u, v), so the along and across values swap places when V is
                    // the along parameter.
                    Point3D p = m_UseU ? m_Surface.PointAt(along, acrossMid) : m_Surface.PointAt(acrossMid, along);
                    if (p != null)
                        pts.Add(new Point3D(p.X, p.Y, p.Z));
                }
                catch (Exception ex)
                {
                    Log.Debug(ex, "Sampling the spine surface along its parameter failed.");
                }
            }
            // Failed samples are skipped, so the result may hold fewer than steps + 1 points; at
            // least two are needed to form a line.
            return pts.Count >= 2 ? pts : null;
        }

        static Point3D MeanFoot(List<SpineCoords> coords, int start, int count)
        {
            double sx = 0, sy = 0, sz = 0;
            int n = 0;
            // The i >= 0 and i < Count checks clip a window that starts or runs past either end,
            // so the mean covers only the feet that exist; n == 0 gives null.
            for (int i = start; i >= 0 && i < coords.Count && n < count; i++, n++)
            {
                sx += coords[i].Foot.X;
                sy += coords[i].Foot.Y;
                sz += coords[i].Foot.Z;
            }
            return n == 0 ? null : new Point3D(sx / n, sy / n, sz / n);
        }

        /// <summary>
        /// Picks the along-build parameter by comparing the footprint's chord length up each parameter
        /// (length swept along U at the footprint's middle V vs length swept along V at its middle U):
        /// the longer chord lies along the build, regardless of which numeric parameter it is.
        /// </summary>
        bool DecideAlongDirection(IList<Point3D> alongReference)
        {
            // With too few reference points the direction defaults to U.
            if (alongReference == null || alongReference.Count < 3)
                return true;

            // Only points that project without error widen the bounds and count toward n.
            double uMin = double.MaxValue, uMax = double.MinValue, vMin = double.MaxValue, vMax = double.MinValue;
            int n = 0;
            foreach (Point3D p in alongReference)
            {
                if (p == null)
                    continue;
                double u, v;
                try
                {
                    m_Surface.ClosestPointTo(p, out u, out v);
                }
                catch
                {
                    continue;
                }
                if (u < uMin) uMin = u;
                if (u > uMax) uMax = u;
                if (v < vMin) vMin = v;
                if (v > vMax) vMax = v;
                n++;
            }
            if (n < 3)
                return true;

            // The midpoints of the parameter ranges fix the crossing lines along which each chord
            // is measured.
            double uc = (uMin + uMax) * 0.5;
            double vc = (vMin + vMax) * 0.5;
            double lenAlongU = ChordLength(uMin, vc, uMax, vc);
            double lenAlongV = ChordLength(uc, vMin, uc, vMax);
            // Equal chords choose U. A chord that fails to evaluate counts as 0, so the other
            // parameter wins.
            return lenAlongU >= lenAlongV;
        }

        /// <summary>Straight-line 3D distance between the surface points at (u0,v0) and (u1,v1); 0 on failure.</summary>
        double ChordLength(double u0, double v0, double u1, double v1)
        {
            try
            {
                Point3D a = m_Surface.PointAt(u0, v0);
                Point3D b = m_Surface.PointAt(u1, v1);
                return (a != null && b != null) ? a.DistanceTo(b) : 0.0;
            }
            catch
            {
                return 0.0;
            }
        }

        /// <summary>
        /// The world-space carrier surface of a brep face: its stored parametric surface cloned and
        /// moved by the pose transformation. Rebuilds the brep (then refreshes the face) if the face
        /// record is missing its surface. Null on failure.
        /// </summary>
        internal static Surface GetWorldCarrier(Brep body, int faceIndex, Transformation toWorld, double tol)
        {
            if (body == null || body.Faces == null || faceIndex < 0 || faceIndex >= body.Faces.Length)
                return null;

            Surface local = GetCarrierSurface(body, faceIndex, tol);
            if (local == null)
                return null;

            // The stored surface is cloned before moving it to world space, so the brep's own face
            // keeps its local geometry when the pose is applied.
            var world = local.Clone() as Surface;
            // A null pose leaves the clone in the body's local space.
            if (world != null && toWorld != null)
                world.TransformBy(toWorld);

            return world;
        }

        static Surface GetCarrierSurface(Brep body, int faceIndex, double tol)
        {
            Brep.Face face = body.Faces[faceIndex];
            if (face == null)
                return null;

            if (face.Parametric == null || face.Parametric.Length == 0 || face.Parametric[0] == null)
            {
                // A face record without a parametric surface triggers a rebuild; a failed rebuild
                // is only logged, and the face is then checked again below.
                try { body.Rebuild(tol, false); }
                catch (Exception ex) { Log.Warning(ex, "Brep.Rebuild before building the spine field failed."); }
                // The face is read again after the rebuild because the old record may still be the
                // one without a surface.
                face = body.Faces[faceIndex];
            }

            return (face != null && face.Parametric != null && face.Parametric.Length > 0) ? face.Parametric[0] : null;
        }
    }
}
