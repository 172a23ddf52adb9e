using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    /// <summary>
    /// The base body's rotationally symmetric faces turned into a sampled profile: a planar
    /// (t, rho) polyline in a frame whose +Z axis is the work rotation axis, carrying its
    /// outward unit normal (nt, nr) per vertex. Cylinders, cones and tori are taken in
    /// closed form, revolved surfaces by sampling their generatrix, sphere faces by a
    /// circle fit (a sphere face alone carries no axis, so an axis-defining neighbor face
    /// must be selected too).
    /// </summary>
    public class RevolvedSliceProfile
    {
        //   Parallel arrays, sample index s:
        //     T, R     = axial / radial position [mm]   ( (0,0,a) ↔ world rotation axis )
        //     NT, NR   = outward normal direction, UNIT length [-]
        //     S        = cumulative arc length [mm]     ( S[0] = 0 )
        private double[] m_T;
        private double[] m_R;
        private double[] m_S;
        private double[] m_NT;
        private double[] m_NR;
        // closed profile (azimuthal/drum: the full outer circumference): list <-> full
        // revolution — S wraps at FullLength, grids may split at the slice's seam.
        private bool m_Closed;

        /// <summary>
        /// The frame of the rotation axis: its +Z axis is the axis direction, its origin a point on the axis.
        /// </summary>
        public Frame AxisFrame { get; private set; }

        /// <summary>True for a closed profile (full revolution; the seam chord joins the last vertex back to the first).</summary>
        public bool IsClosed { get { return m_Closed; } }
        /// <summary>Vertex count of the sampled profile.</summary>
        public int VertexCount { get { return m_T.Length; } }
        /// <summary>Total profile path length [mm] from the first to the last vertex.</summary>
        public double TotalLength { get { return m_S[m_S.Length - 1]; } }
        /// <summary>Open profile: TotalLength; closed profile: + the seam-chord closure leg (one full revolution's length).</summary>
        public double FullLength
        {
            get
            {
                if (!m_Closed)
                    return TotalLength;
                int n = m_T.Length;
                double dT = m_T[0] - m_T[n - 1];
                double dR = m_R[0] - m_R[n - 1];
                return TotalLength + Math.Sqrt(dT * dT + dR * dR);
            }
        }

        /// The closed profile's START is the full revolution's cut point: move it to arc
        /// length s (falls back to the nearest vertex; free of cost — pure cyclic rotation).
        public double RotateStart(double s)
        {
            if (!m_Closed)
                return 0;
            int n = m_T.Length;
            double len = FullLength;
            // This maps any s, negative or beyond one turn, into [0, len). For example, s = -3
            // with len = 100 gives 97.
            s = ((s % len) + len) % len;
            int k = 0;
            double best = double.MaxValue;
            for (int i = 0; i < n; i++)
            {
                double d = Math.Abs(m_S[i] - s);
                // Distances are measured around the loop, so a vertex just before the seam counts
                // as close to s near 0.
                d = Math.Min(d, len - d);
                if (d < best) { best = d; k = i; }
            }
            if (k == 0)
                return 0;
            // The returned shift is the old arc length of the new start vertex. Callers can
            // subtract it from earlier s values to map them onto the rotated profile.
            double shift = m_S[k];
            var nT = new double[n]; var nR = new double[n]; var nNT = new double[n]; var nNR = new double[n];
            for (int i = 0; i < n; i++)
            {
                int src = (i + k) % n;
                nT[i] = m_T[src]; nR[i] = m_R[src]; nNT[i] = m_NT[src]; nNR[i] = m_NR[src];
            }
            // The normals move with their vertices and are not recomputed, so the outward
            // orientation chosen in Finalize still holds after the rotation.
            m_T = nT; m_R = nR; m_NT = nNT; m_NR = nNR;
            // S is rebuilt from the new start. The old seam chord is now an inner segment, and the
            // old k-1 to k step becomes the new seam chord, so FullLength stays the same.
            m_S = new double[n];
            for (int i = 1; i < n; i++)
            {
                double dT2 = m_T[i] - m_T[i - 1];
                double dR2 = m_R[i] - m_R[i - 1];
                m_S[i] = m_S[i - 1] + Math.Sqrt(dT2 * dT2 + dR2 * dR2);
            }
            return shift;
        }

        private RevolvedSliceProfile()
        {
        }

        /// <summary>
        /// Builds the profile from the selected base faces: each rotationally symmetric face's
        /// section curve, joined into one polyline; <paramref name="extension"/> [mm]
        /// extends both ends of an open profile past the faces' extremes.
        /// </summary>
        public static RevolvedSliceProfile FromFaces(Brep baseBody, IList<int> faceIndices, double sampleStep, double extension, bool invertDirection, out string error)
        {
            error = null;
            if (baseBody == null || baseBody.Faces == null || faceIndices == null || faceIndices.Count == 0)
            {
                error = "No base faces selected.";
                return null;
            }
            List<int> faces = faceIndices.Where(i => i >= 0 && i < baseBody.Faces.Length).Distinct().ToList();
            if (faces.Count == 0)
            {
                error = "No valid base face indices.";
                return null;
            }
            // Keep the step's intent when the surfaces are regenerated from the B-Rep.
            try { baseBody.Regen(Math.Min(0.01, sampleStep)); } catch { /* best effort */ }
            // A rebuild is attempted only when some face lacks a parametric surface, because
            // TryGetFaceAxis and BuildFaceProfile fall back on that surface for revolved faces.
            if (faces.Any(i => baseBody.Faces[i].Parametric == null || baseBody.Faces[i].Parametric.FirstOrDefault() == null))
            {
                try
                {
                    baseBody.Rebuild(0.01, false);
                }
                catch (Exception exRebuild)
                {
                    Log.Warning(exRebuild, "Base body Rebuild failed.");
                }
            }
            Point3D axisOrigin = null;
            Vector3D axisDir = null;
            foreach (int fi in faces)
            {
                // Faces with no axis of their own, such as a sphere, are skipped here and must
                // take their axis from another selected face.
                if (TryGetFaceAxis(baseBody.Faces[fi], out Point3D o, out Vector3D d))
                {
                    if (axisDir == null)
                    {
                        axisOrigin = o; axisDir = d;
                        continue;
                    }
                    // This checks the direction first. A cross-product length above 1e-3 means the
                    // unit axes differ by roughly more than 0.06°.
                    if (Vector3D.Cross(axisDir, d).Length > 1e-3)
                    {
                        error = "The selected faces are not rotationally symmetric about a common axis.";
                        return null;
                    }
                    // Co-axial check via the cross product against the DIRECTION: a
                    // parallel-but-laterally-offset axis line must be rejected too.
                    Vector3D toO = (o - axisOrigin).AsVector;
                    // The tolerance grows with the origin separation, so origins 200 mm apart
                    // along the axis may drift up to 2 mm sideways.
                    if (Vector3D.Cross(axisDir, toO).Length > 1e-2 * Math.Max(1.0, toO.Length))
                    {
                        error = "The selected faces do not share one rotation axis.";
                        return null;
                    }
                }
            }
            if (axisDir == null)
            {
                error = "None of the selected faces defines a rotation axis (supported: cylinder, cone, torus, revolved surface; a sphere face needs an axis-defining neighbor face).";
                return null;
            }
            axisDir.Normalize();
            // Every (t, rho) value below is measured in this frame, so all faces must share it for
            // their pieces to chain.
            Frame frame = new Frame(axisOrigin, axisDir);
            var pieces = new List<List<P2>>();
            foreach (int fi in faces)
            {
                var piece = BuildFaceProfile(baseBody, fi, frame, sampleStep, out string err);
                if (piece == null || piece.Count < 2)
                {
                    error = "Face " + fi + ": " + (err ?? "no profile could be extracted.");
                    return null;
                }
                pieces.Add(piece);
            }
            // The weld tolerance is the sample step, but never under 0.05 mm, so gaps left by the
            // tessellation between adjacent faces still close.
            List<P2> chained = ChainPieces(pieces, Math.Max(0.05, sampleStep), out error);
            if (chained == null)
                return null;
            // Closed profile: the chained curve ends where it began (full revolution of an
            // inner face) -> the drum/azimuthal case. Regions can then span the seam; the
            // slicer splits those there (contours are open either way).
            bool closed = chained.Count > 2
                          && Dist(chained[0], chained[chained.Count - 1]) < Math.Max(0.05, sampleStep);
            if (closed)
            {
                // Dropping the duplicate end vertex keeps every index cyclic, so the seam is then
                // the implicit chord from the last vertex to the first.
                chained.RemoveAt(chained.Count - 1); // u==0 and u->2π coincide: a seam, not a chord
                Log.Debug("Rotational slicer: closed profile (full revolution); regions crossing the profile seam are split there.");
            }
            var profile = new RevolvedSliceProfile { AxisFrame = frame, m_Closed = closed };
            profile.Finalize(chained, baseBody, faces, extension, invertDirection);
            return profile;
        }

        /// <summary>
        /// A profile given directly as an (r(t), t) polyline in a frame whose +Z axis is the
        /// work rotation axis. t is the AXIAL position [mm], rho the radial distance from the
        /// axis [mm].
        /// </summary>
        public static RevolvedSliceProfile FromProfilePolyline(Frame axisFrame, IList<double> t, IList<double> rho, bool closed, double extension, bool invertDirection)
        {
            var pts = new List<P2>(t.Count);
            // The t and rho lists must be the same length and are read pairwise. Finalize with no
            // body always falls back to winding or the radial sum for orientation.
            for (int i = 0; i < t.Count; i++)
                pts.Add(new P2(t[i], rho[i]));
            var profile = new RevolvedSliceProfile { AxisFrame = axisFrame, m_Closed = closed };
            profile.Finalize(pts, null, null, extension, invertDirection);
            return profile;
        }

        /// <summary>
        /// Only surfaces that carry an axis frame qualify. Plane.AxisZ is the axis direction and
        /// Plane.Origin is a point on that axis.
        /// </summary>
        private static bool TryGetFaceAxis(Brep.Face face, out Point3D origin, out Vector3D dir)
        {
            origin = null; dir = null;
            AnalyticSurf nat = face.Surface;
            if (nat is CylindricalSurf cy) { origin = cy.Plane.Origin; dir = cy.Plane.AxisZ; return true; }
            if (nat is ConicalSurf co) { origin = co.Plane.Origin; dir = co.Plane.AxisZ; return true; }
            if (nat is ToroidalSurf to) { origin = to.Plane.Origin; dir = to.Plane.AxisZ; return true; }
            if (nat is RevolvedSurf rs) { origin = rs.Plane.Origin; dir = rs.Plane.AxisZ; return true; }
            if (face.Parametric != null && face.Parametric.FirstOrDefault() is RevolvedSurface rsp)
            { origin = rsp.Plane.Origin; dir = rsp.Plane.AxisZ; return true; }
            return false;
        }

        /// <summary>One face's section polyline in the synthetic (t, rho) plane.</summary>
        private static List<P2> BuildFaceProfile(Brep body, int faceIdx, Frame axisFrame, double step, out string error)
        {
            error = null;
            Brep.Face face = body.Faces[faceIdx];
            AnalyticSurf nat = face.Surface;
            // The face's world-tessellation vertices give the t-range (and the closed
            // form's radius range) without guessing surface-parameter conventions.
            var verts = FaceVertexProfilePoints(body, faceIdx, axisFrame);
            if (verts.Count == 0)
            {
                error = "face tessellation is empty.";
                return null;
            }

            // Native surfaces are analytic by construction → the closed form.
            if (nat is CylindricalSurf cyl)
            {
                double t0 = verts.Min(p => p.T);
                double t1 = verts.Max(p => p.T);
                // A cylinder section is a line at constant radius, so two end points cover the
                // whole extent of the face in t.
                return new List<P2> { new P2(t0, cyl.Radius), new P2(t1, cyl.Radius) };
            }
            if (nat is ConicalSurf con)
            {
                P2 tip = ToTR(con.Tip, axisFrame);
                double k = Math.Tan(con.HalfAngle);
                double t0 = verts.Min(p => p.T);
                double t1 = verts.Max(p => p.T);
                // The radius grows with the axial distance from the tip. For example, a 30° half
                // angle and 10 mm from the tip give about 5.77 mm. The absolute value lets the
                // face lie on either side of the tip.
                return new List<P2> { new P2(t0, Math.Abs(t0 - tip.T) * k), new P2(t1, Math.Abs(t1 - tip.T) * k) };
            }
            if (nat is ToroidalSurf tor)
            {
                P2 c = ToTR(tor.Plane.Origin, axisFrame);
                // The tube circle has its centre at (plane origin t, major radius) and radius
                // equal to the minor radius.
                return SampleArc(c.T, tor.MajorRadius, Math.Abs(tor.MinorRadius), verts, step);
            }
            if (nat is SphericalSurf)
            {
                // Algebraic CIRCLE FIT in the synthetic t-rho plane (centre on the axis);
                // the vertex angular extent gives the arc of the face.
                double a = 0.0, b = 0.0, d = 0.0, e = 0.0;
                int n = verts.Count;
                foreach (P2 p in verts)
                {
                    double z = p.T * p.T + p.R * p.R;
                    a += p.T * p.T; b += p.T; d += z * p.T; e += z;
                }
                // This is a least-squares fit of t² + rho² = 2·tc·t + c with the centre on the
                // axis (rc = 0). The denominator is zero when all vertices share one t.
                double denom = 2.0 * (n * a - b * b);
                if (Math.Abs(denom) < 1e-12)
                {
                    error = "degenerate sphere face.";
                    return null;
                }
                double tc = (n * d - b * e) / denom;
                // rc1 is the squared radius, c + tc². A value of zero or less means there is no
                // real circle through the vertices.
                double rc1 = (e - 2.0 * tc * b) / n + tc * tc;
                if (rc1 <= 0.0)
                {
                    error = "degenerate sphere face.";
                    return null;
                }
                return SampleArc(tc, 0.0, Math.Sqrt(rc1), verts, step);
            }

            // Revolved surfaces (native, or the Eyeshot face's parametric surface).
            if (nat is RevolvedSurf rsN)
            {
                var prof = SampleGeneratrix(rsN.Generatrix, axisFrame, step);
                if (prof != null) return prof;
            }
            RevolvedSurface eyesRev = face.Parametric != null && face.Parametric.FirstOrDefault() != null ? face.Parametric.FirstOrDefault() as RevolvedSurface : null;
            if (eyesRev != null)
            {
                var prof = SampleGeneratrix(eyesRev.Generatrix, axisFrame, step);
                if (prof != null) return prof;
            }

            error = "unsupported surface type " + (nat?.GetType().Name) + " (not rotationally symmetric?).";

            return null;
        }

        /// <summary>Face tessellation (world coordinates) mapped to synthetic (t, rho).</summary>
        private static List<P2> FaceVertexProfilePoints(Brep body, int faceIdx, Frame axisFrame)
        {
            var res = new List<P2>();
            Mesh m = null;
            try
            {
                // A failed conversion returns an empty list, and the caller reports that as an
                // empty tessellation.
                m = body.Faces[faceIdx].ConvertToMesh((Mesh.natureType)5, body, false);
            }
            catch
            {
            }
            if (m?.Vertices != null)
            {
                foreach (Point3D v in m.Vertices)
                    res.Add(ToTR(v, axisFrame));
            }
            return res;
        }

        private static P2 ToTR(Point3D p, Frame axisFrame)
        {
            Point3D l = axisFrame.ToLocalPoint(p); // world axis = +Z line (synthetic frame)
            return new P2(l.Z, Math.Sqrt(l.X * l.X + l.Y * l.Y));
        }

        /// <summary>
        /// Circle (center (tc, rc), radius r) sampled over the angular range spanned by the
        /// given face vertices (largest gap = the face side of the full circle).
        /// </summary>
        private static List<P2> SampleArc(double tc, double rc, double r, List<P2> verts, double step)
        {
            var angles = new List<double>();
            foreach (P2 v in verts)
            {
                // Angles are measured from the +rho direction toward +t, which matches the Sin and
                // Cos used for sampling.
                double a = Math.Atan2(v.T - tc, v.R - rc);
                angles.Add(a);
            }
            angles.Sort();
            // minimal circular span covering all vertex angles
            double gapMax = 2 * Math.PI + angles[0] - angles[angles.Count - 1];
            double start = angles[0];
            double end = angles[angles.Count - 1];
            for (int i = 1; i < angles.Count; i++)
            {
                double gap = angles[i] - angles[i - 1];
                if (gap > gapMax)
                {
                    gapMax = gap;
                    start = angles[i];
                    // The largest gap marks where the face is absent. The arc runs from the angle
                    // after it, once around, to the angle before it, so end can be greater than π.
                    end = angles[i - 1] + 2 * Math.PI;
                }
            }
            // A largest gap of ~0 means the vertices cover the whole circle.
            if (gapMax < 0.05)
            {
                start = -Math.PI;
                end = Math.PI;
            }
            // This is the chord-sagitta rule: for a sagitta h, the angle step is 2·√(2h/r). The
            // sagitta is the step clamped to [0.005, 0.05] mm. For example, h = 0.05 and r = 10
            // give about 11.5°.
            double dAng = 2 * Math.Sqrt(2 * Math.Max(0.005, Math.Min(step, 0.05)) / Math.Max(r, 1e-6));
            // The step is clamped to between 1° and 15°. Together with at least two segments, this
            // bounds the vertex count for both tiny and huge radii.
            dAng = Math.Max(1.0 * Math.PI / 180.0, Math.Min(dAng, 15.0 * Math.PI / 180.0));
            int segs = Math.Max(2, (int)Math.Ceiling((end - start) / dAng));
            var prof = new List<P2>(segs + 1);
            for (int i = 0; i <= segs; i++)
            {
                double a = start + (end - start) * i / segs;
                prof.Add(new P2(tc + r * Math.Sin(a), rc + r * Math.Cos(a)));
            }
            return prof;
        }

        /// <summary>Revolved-surface generatrix sampled by arc length (non-analytic revolved surfaces).</summary>
        private static List<P2> SampleGeneratrix(ICurve generatrix, Frame axisFrame, double step)
        {
            if (generatrix == null)
                return null;
            Point3D[] pts = null;
            try
            {
                // Arc-length sampling is never finer than 0.05 mm. A throw or fewer than two
                // points makes the caller try the next source.
                pts = generatrix.GetPointsByLength(Math.Max(0.05, step));
            }
            catch
            {
            }
            if (pts == null || pts.Length < 2)
                return null;
            var res = new List<P2>(pts.Length);
            foreach (Point3D p in pts)
                res.Add(ToTR(p, axisFrame));
            return res;
        }

        private static double Dist(P2 a, P2 b)
        {
            double dT = a.T - b.T;
            double dR = a.R - b.R;
            return Math.Sqrt(dT * dT + dR * dR);
        }

        /// <summary>Joins the per-face polylines into one main polyline by matching endpoints (any orientation), merging the coincident weld samples.</summary>
        private static List<P2> ChainPieces(List<List<P2>> pieces, double weldTol, out string error)
        {
            error = null;
            List<P2> chain = new List<P2>(pieces[0]);
            var rest = new List<List<P2>>(pieces.Skip(1));
            while (rest.Count > 0)
            {
                bool progressed = false;
                for (int i = 0; i < rest.Count; i++)
                {
                    List<P2> pc = rest[i];
                    // Pieces are tried at both ends of the chain and in both orientations, and the
                    // shared weld sample is dropped so no duplicate is kept.
                    if (Dist(chain[chain.Count - 1], pc[0]) < weldTol)
                        chain.AddRange(pc.Skip(1));
                    else if (Dist(chain[chain.Count - 1], pc[pc.Count - 1]) < weldTol)
                    {
                        // Reverse changes the piece list in place, which is harmless because the
                        // piece is removed from rest right after.
                        pc.Reverse();
                        chain.AddRange(pc.Skip(1));
                    }
                    else if (Dist(chain[0], pc[pc.Count - 1]) < weldTol)
                        chain.InsertRange(0, pc.Take(pc.Count - 1));
                    else if (Dist(chain[0], pc[0]) < weldTol)
                    {
                        pc.Reverse();
                        chain.InsertRange(0, pc.Take(pc.Count - 1));
                    }
                    else
                        continue;
                    rest.RemoveAt(i);
                    progressed = true;
                    // The scan restarts after every join, because the new chain ends may now match
                    // pieces that were skipped earlier.
                    break;
                }
                // A full pass with no join means some piece touches neither chain end. Branching
                // or disjoint selections fail here.
                if (!progressed)
                {
                    error = "The selected faces do not form one connected profile.";
                    return null;
                }
            }
            var clean = new List<P2> { chain[0] };
            for (int i = 1; i < chain.Count; i++)
                if (Dist(clean[clean.Count - 1], chain[i]) > 1e-6)
                    clean.Add(chain[i]);
            return clean;
        }

        /// <summary>
        /// Extends both ends of an open profile along the local chord (clamped near R == 0),
        /// fills the parallel arrays with the cumulative arc length and assigns the outward
        /// normal (t,ρ)-orientation. <paramref name="extension"/> = overshoot beyond the part ends [mm].
        /// </summary>
        private void Finalize(List<P2> profile, Brep baseBody, List<int> faceIndices, double extension, bool invertDirection)
        {
            // ---------------------------------------------------------------
            // 1) Extension: a straight continuation past the ends,
            //    clamped so the surface never dives below the rotation axis.
            if (!m_Closed && extension > 1e-6 && profile.Count >= 2)
            {
                P2 head = ExtendPoint(profile[1], profile[0], extension);
                P2 tail = ExtendPoint(profile[profile.Count - 2], profile[profile.Count - 1], extension);
                profile.Insert(0, head);
                profile.Add(tail);
            }

            // ---------------------------------------------------------------
            // 2) Parallel arrays + cumulative arc length.
            int n = profile.Count;
            m_T = new double[n];
            m_R = new double[n];
            m_S = new double[n];
            m_NT = new double[n];
            m_NR = new double[n];
            for (int i = 0; i < n; i++)
            {
                m_T[i] = profile[i].T;
                m_R[i] = profile[i].R;
                m_S[i] = i == 0 ? 0.0 : m_S[i - 1] + Dist(profile[i - 1], profile[i]);
            }

            // ---------------------------------------------------------------
            // 3) Normal: central difference of the curve (one-sided at open
            //    ends, wrapping across the seam chord for a closed profile), direction
            //    normalized and rotated by +90° in the (t, rho) plane.
            for (int i = 0; i < n; i++)
            {
                // At an open end the difference is one-sided: p or q is clamped to the end vertex
                // itself.
                int p = i > 0 ? i - 1 : (m_Closed ? n - 1 : 0);
                int q = i < n - 1 ? i + 1 : (m_Closed ? 0 : n - 1);
                double dT = m_T[q] - m_T[p];
                double dR = m_R[q] - m_R[p];
                double len = Math.Sqrt(dT * dT + dR * dR);
                if (len < 1e-12) // can't happen after pruning; defensive only
                {
                    m_NT[i] = 0.0;
                    m_NR[i] = 1.0; // outward = away from the rotation axis
                }
                else
                {
                    double tHatT = dT / len;
                    double tHatR = dR / len;
                    // Rotating the unit tangent (dT, dR) by +90° gives (-dR, dT). Its side is only
                    // settled in step 4.
                    m_NT[i] = -tHatR;
                    m_NR[i] = tHatT;
                }
            }

            // ---------------------------------------------------------------
            // 4) Resolve the outward side from the BODY's face normals when the
            //    faces came with the selection; otherwise by the profile's
            //    winding (closed) or its mean radial normal component (open).
            double orientSign = FaceNormalOrientSign(baseBody, faceIndices);
            if (orientSign == 0.0)
            {
                if (m_Closed) // side of an ANNULUS cannot come from the radial normal sum
                {
                    // A counter-clockwise loop in (t, rho) has its rotated tangent
                    // pointing inward, so the shoelace sign decides the flip.
                    double sArea = 0.0;
                    for (int i = 0; i < n; i++)
                    {
                        int k = (i + 1) % n;
                        sArea += m_T[i] * m_R[k] - m_T[k] * m_R[i];
                    }
                    // A positive signed area means a counter-clockwise loop. The rotated tangent
                    // then points inward, so the normals are flipped.
                    orientSign = sArea > 0.0 ? -1.0 : 1.0;
                }
                else
                {
                    double sum = 0.0;
                    for (int i = 0; i < n; i++)
                        sum += m_NR[i];
                    // A mean radial component of zero or more is taken as outward, away from the
                    // axis.
                    orientSign = sum >= 0.0 ? 1.0 : -1.0; // ≥ : 2-vertex (line) profile
                }
            }
            // User inversion of the slicing direction.
            if (invertDirection)
                orientSign = -orientSign;

            // A negative sign flips the stored normals.
            if (orientSign < 0.0)
            {
                for (int i = 0; i < n; i++)
                {
                    m_NT[i] = -m_NT[i];
                    m_NR[i] = -m_NR[i];
                }
            }
        }

        /// <summary>Moves a point past an endpoint along the local chord direction, clamped so the surface stays off the rotation axis (R ≥ ~0+).</summary>
        private P2 ExtendPoint(P2 from, P2 end, double extension)
        {
            double dT = end.T - from.T;
            double dR = end.R - from.R;
            double len = Math.Sqrt(dT * dT + dR * dR);
            if (len < 1e-12)
                return end;
            dT /= len;
            dR /= len;
            double e = extension;
            // The extension is shortened only when moving toward the axis would bring R below
            // 1e-6. For example, R = 0.5 going straight inward allows e ≈ 0.5.
            if (dR < 0.0 && (end.R + dR * e) < 1e-6)
                e = Math.Max(0.0, (end.R - 1e-6) / (-dR));
            return new P2(end.T + dT * e, end.R + dR * e);
        }

        /// <summary>
        /// CAD-face normal orientation over the selected faces: +1 when the first decisive
        /// triangle's face normal agrees with the profile normal at its closest profile
        /// point, -1 when it opposes it. 0 = undecided (no mesh or no decisive triangle).
        /// </summary>
        private double FaceNormalOrientSign(Brep baseBody, List<int> faceIndices)
        {
            if (baseBody == null || faceIndices == null)
                return 0.0;
            foreach (int fi in faceIndices)
            {
                Mesh m = null;
                try
                {
                    // The mesh nature cast to 5 is the same one used in FaceVertexProfilePoints.
                    m = baseBody.Faces[fi].ConvertToMesh((Mesh.natureType)5, baseBody, false);
                }
                catch
                {
                }
                if (m?.Vertices == null || m.Triangles == null || m.Triangles.Length == 0)
                    continue;
                foreach (IndexTriangle tri in m.Triangles)
                {
                    Point3D p1 = m.Vertices[tri.V1];
                    Point3D p2 = m.Vertices[tri.V2];
                    Point3D p3 = m.Vertices[tri.V3];
                    Vector3D fn = Vector3D.Cross((p2 - p1).AsVector, (p3 - p1).AsVector);
                    if (fn.Length < 1e-9)
                        continue;
                    fn.Normalize();
                    Point3D cW = new Point3D((p1.X + p2.X + p3.X) / 3.0, (p1.Y + p2.Y + p3.Y) / 3.0, (p1.Z + p2.Z + p3.Z) / 3.0);
                    // ClosestPoint and NormalAt are called on the partly built profile. This
                    // relies on the arrays and the normals before the flip already being filled
                    // in.
                    Point3D cL = AxisFrame.ToLocalPoint(cW); // world axis = +Z (synthetic local)
                    double rC = Math.Sqrt(cL.X * cL.X + cL.Y * cL.Y);
                    if (rC < 1e-9)
                        continue;
                    Vector3D fnL = AxisFrame.ToLocalVector(fn);
                    double fnT = fnL.Z;
                    // This is the world face normal split into its axial and radial parts at the
                    // triangle centroid.
                    double fnR = (fnL.X * cL.X + fnL.Y * cL.Y) / rC;
                    ClosestPoint(cL.Z, rC, out double sProj, out _);
                    NormalAt(sProj, out double nt, out double nr);
                    double dotOutward = fnT * nt + fnR * nr;
                    // Triangles whose normal is nearly perpendicular to the profile normal (|cos|
                    // < 0.2) are skipped as undecided.
                    if (Math.Abs(dotOutward) < 0.2)
                        continue;
                    return dotOutward > 0 ? 1.0 : -1.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Closest profile point for the plane point (t, rho): returns the distance, with the
        /// arc length <paramref name="s"/> of the foot point and the distance signed by the
        /// interpolated normal.
        /// </summary>
        public double ClosestPoint(double t, double rho, out double s, out double signedD)
        {
            int n = m_T.Length;
            double bestD2 = double.MaxValue;
            int bestI = 0;
            double bestT = 0.0;
            // A closed profile gets one more segment, the seam chord from the last vertex back to
            // vertex 0. An open profile ends at its last vertex.
            int segCount = m_Closed ? n : n - 1;
            for (int i = 0; i < segCount; i++)
            {
                int j = (i + 1) % n;
                double x0 = m_T[i], y0 = m_R[i];
                double x1 = m_T[j], y1 = m_R[j];
                double dx = x1 - x0, dy = y1 - y0;
                double den = dx * dx + dy * dy;
                // A zero-length segment uses its start point, which avoids dividing by zero.
                double ts = den < 1e-18 ? 0.0 : ((t - x0) * dx + (rho - y0) * dy) / den;
                if (ts < 0.0)
                    ts = 0.0;
                else if (ts > 1.0)
                    ts = 1.0;
                double qx = x0 + ts * dx - t;
                double qy = y0 + ts * dy - rho;
                double d2 = qx * qx + qy * qy;
                if (d2 < bestD2)
                {
                    bestD2 = d2;
                    bestI = i;
                    bestT = ts;
                }
            }
            int k = (bestI + 1) % n;
            // For a closed profile the seam chord has no S entry of its own, so its length is
            // measured directly. For example, a 4 mm chord with bestT = 0.5 gives s = S[n-1] + 2
            // mm.
            double segLen = m_Closed && bestI == n - 1 ? Dist(new P2(m_T[bestI], m_R[bestI]), new P2(m_T[0], m_R[0])) : m_S[k] - m_S[bestI];
            s = m_S[bestI] + bestT * segLen;

            double u = m_T[bestI] + bestT * (m_T[k] - m_T[bestI]);
            double v = m_R[bestI] + bestT * (m_R[k] - m_R[bestI]);
            double su = m_NT[bestI] + bestT * (m_NT[k] - m_NT[bestI]);
            double sv = m_NR[bestI] + bestT * (m_NR[k] - m_NR[bestI]);
            double sl = Math.Sqrt(su * su + sv * sv);
            if (sl > 1e-12)
            {
                su /= sl;
                sv /= sl;
            }
            double d = Math.Sqrt(bestD2);
            // The sign comes from the interpolated normal, not from the segment's own
            // perpendicular, so a point past an open end at the clamped foot still gets a side.
            // Positive means the outward side.
            signedD = (t - u) * su + (rho - v) * sv >= 0.0 ? d : -d;
            return d;
        }

        /// <summary>Normal (nt,nr) at arc length s, linearly interpolated between vertices, then unit-normalized.</summary>
        public void NormalAt(double s, out double nt, out double nr)
        {
            int n = m_T.Length;
            int i, k;
            double w;
            // A closed profile has arc lengths past the last vertex on the seam chord, where the
            // normals are blended between the last vertex and vertex 0.
            if (m_Closed && s > m_S[n - 1])
            {
                // the seam chord (last vertex back to the first)
                i = n - 1;
                k = 0;
                double dT = m_T[0] - m_T[n - 1];
                double dR = m_R[0] - m_R[n - 1];
                double segLen = Math.Sqrt(dT * dT + dR * dR);
                w = segLen > 1e-12 ? (s - m_S[n - 1]) / segLen : 0.0;
            }
            else
            {
                i = FindSegment(s);
                // FindSegment never returns the last index, so k is normally i + 1. The clamp only
                // guards a single-vertex profile.
                k = Math.Min(i + 1, n - 1);
                double segLen = m_S[k] - m_S[i];
                w = segLen > 1e-12 ? (s - m_S[i]) / segLen : 0.0;
            }
            if (w < 0.0)
                w = 0.0;
            else if (w > 1.0)
                w = 1.0;
            nt = m_NT[i] + w * (m_NT[k] - m_NT[i]);
            nr = m_NR[i] + w * (m_NR[k] - m_NR[i]);
            double len = Math.Sqrt(nt * nt + nr * nr);
            if (len > 1e-12)
            {
                nt /= len;
                nr /= len;
            }
        }

        private int FindSegment(double s)
        {
            int lo = 0;
            int hi = m_S.Length - 1;
            if (s <= 0.0)
                return 0;
            if (s >= m_S[hi])
                return Math.Max(0, hi - 1);
            while (hi - lo > 1)
            {
                int mid = (lo + hi) / 2;
                if (m_S[mid] <= s)
                    lo = mid;
                else
                    hi = mid;
            }
            return lo;
        }

        /// <summary>
        /// An own offset profile for one layer: points pushed along the outward normal,
        /// keeping the base profile's arc length per vertex (SBase).
        /// </summary>
        public RevolvedProfileOffset BuildOffset(double level)
        {
            int n = m_T.Length;
            int count = m_Closed ? n + 1 : n;
            RevolvedProfileOffset off = new RevolvedProfileOffset(count, false);
            for (int i = 0; i < n; i++)
            {
                off.T[i] = m_T[i] + level * m_NT[i];
                // The radius is clamped at 1e-6 so an inward offset never crosses the axis,
                // although the point then no longer sits exactly at the offset distance.
                off.R[i] = Math.Max(1e-6, m_R[i] + level * m_NR[i]); // never touch the axis
                off.NT[i] = m_NT[i];
                off.NR[i] = m_NR[i];
                off.SBase[i] = m_S[i];
            }
            if (m_Closed)
            {
                // A closed offset repeats vertex 0 at index n, so its own polyline closes
                // explicitly.
                off.T[n] = off.T[0];
                off.R[n] = off.R[0];
                off.NT[n] = off.NT[0];
                off.NR[n] = off.NR[0];
                double dT = m_T[0] - m_T[n - 1];
                double dR = m_R[0] - m_R[n - 1];
                // The base arc length of the closing vertex equals FullLength, which keeps SBase
                // increasing.
                off.SBase[n] = m_S[n - 1] + Math.Sqrt(dT * dT + dR * dR);
            }
            off.ComputeArcLength();
            return off;
        }

        private struct P2
        {
            public double T;
            public double R;

            public P2(double t, double r)
            {
                T = t;
                R = r;
            }
        }
    }
}
