using System.Collections.Generic;
using System.Linq;
using g3;
using gs;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    /// <summary>
    /// Restricts a set of 2D polylines to one full turn by cylindrical unwrap: u = x,
    /// the angle theta = devCenter + x / rho(y) (local radius, exact on a revolution surface),
    /// h = y. The curves are cut EXACTLY at theta = seam and theta = seam + 360 deg, and pieces
    /// that a seam cut apart are joined again, so one continuous circumferential curve results.
    /// </summary>
    public class SeamCurveClipper
    {
        private const double c_TwoPi = System.Math.PI * 2.0;
        /// <summary>
        /// Greatest height (y) mismatch at which a piece ending on one seam is joined to a piece
        /// starting on the other.
        /// </summary>
        private const double c_JoinTolerance = 0.1;
        /// <summary>
        /// Points up to this angle beyond a seam still count as inside, so vertices lying on a seam
        /// are not lost.
        /// </summary>
        private const double c_EdgeEps = 1e-9;

        private readonly System.Func<double, double> m_RhoAt;
        private readonly double m_Left;
        private readonly double m_Right;
        private readonly double m_DevCenter;

        public SeamCurveClipper(System.Func<double, double> rhoAt, double seam, double devCenter)
        {
            m_RhoAt = rhoAt;
            m_Left = seam;
            // The sector spans exactly one full turn, [seam, seam + 2 pi].
            m_Right = seam + c_TwoPi;
            m_DevCenter = devCenter;
        }

        /// <summary>Clip every curve of every set (one set per contour), preserving order.</summary>
        public List<FillCurveSet2d> Clip(List<FillCurveSet2d> sets)
        {
            // One output set per input set, in the same order; an empty list gives an empty list.
            var result = new List<FillCurveSet2d>(sets.Count);
            foreach (FillCurveSet2d set in sets)
            {
                result.Add(ClipSet(set));
            }
            return result;
        }

        private class Piece
        {
            public List<Vector2d> Points;
            public int Order;
            public FillTypeFlags Flags;
            public int StartSide; // -1 starts at left seam, +1 at right seam, 0 interior
            public int EndSide;   // -1 ends at left seam, +1 at right seam, 0 interior
            public bool Used;
        }

        private FillCurveSet2d ClipSet(FillCurveSet2d set)
        {
            var whole = new List<KeyValuePair<int, FillCurve2d>>();
            var pieces = new List<Piece>();
            for (int i = 0; i < set.FillCurvesInOrder.Count; i++)
            {
                FillCurve2d fc = set.FillCurvesInOrder[i];
                // A FillPolygon2d is closed, but its vertex list has no closing edge, so it needs
                // the rotation below.
                bool isArc = fc is FillPolygon2d;
                var v = isArc
                    ? new List<Vector2d>(((FillPolygon2d)fc).Vertices)
                    : new List<Vector2d>(fc.ToPolyLine().Vertices);
                // Curves with fewer than two vertices are dropped from the output.
                if (v.Count < 2) continue;

                // Curves fully inside the sector are kept as the same object under their original
                // index.
                if (v.All(p => IsInside(Theta(p))))
                {
                    whole.Add(new KeyValuePair<int, FillCurve2d>(i, fc));
                    continue;
                }
                if (isArc)
                {
                    // Rotate the closed ring to start at its first vertex outside the sector and
                    // close it explicitly, so it is only cut at the seams.
                    int first = v.FindIndex(p => !IsInside(Theta(p)));
                    var rot = new List<Vector2d>(v.Count + 1);
                    // With 4 vertices and first = 2, the ring becomes 2, 3, 0, 1, 2.
                    for (int k = 0; k < v.Count; k++) rot.Add(v[(first + k) % v.Count]);
                    rot.Add(rot[0]);
                    v = rot;
                }
                Split(v, i, fc.TypeFlags, pieces);
            }
            // Stitched chains go into whole under their head's index, so the stable OrderBy below
            // restores the input curve order.
            Stitch(pieces, whole);

            var output = new FillCurveSet2d(set.Name);
            foreach (KeyValuePair<int, FillCurve2d> kv in whole.OrderBy(x => x.Key))
                output.Append(kv.Value);
            return output;
        }

        /// <summary>
        /// Splits a polyline into its in-sector pieces, cutting EXACTLY at the two seams. Pieces of
        /// a closed curve that reconnects on its own are fused back in Stitch.
        /// </summary>
        private void Split(List<Vector2d> pts, int order, FillTypeFlags flags, List<Piece> pieces)
        {
            List<Vector2d> current = null;
            int currentStart = 0;
            double prevTheta = Theta(pts[0]);
            if (IsInside(prevTheta))
            {
                current = new List<Vector2d> { pts[0] };
                currentStart = SideOf(prevTheta);
            }
            for (int k = 1; k < pts.Count; k++)
            {
                Vector2d a = pts[k - 1], b = pts[k];
                double thetaB = Theta(b);

                // All seam crossings of this edge, in parameter order (at most one per seam).
                var crossings = new List<KeyValuePair<double, int>>();
                foreach (int side in new[] { -1, 1 })
                {
                    double edge = side < 0 ? m_Left : m_Right;
                    // A product of zero means an endpoint lies on the seam; that is a touch, not a
                    // crossing, and IsInside and SideOf handle it.
                    if ((prevTheta - edge) * (thetaB - edge) >= 0) continue; // strict: no boundary glance
                    // An endpoint within c_EdgeEps of the seam also lies on it, so this is a touch too.
                    if (System.Math.Abs(prevTheta - edge) <= c_EdgeEps || System.Math.Abs(thetaB - edge) <= c_EdgeEps) continue;
                    crossings.Add(new KeyValuePair<double, int>(CrossingParameter(a, b, edge), side));
                }
                // An edge longer than a full turn crosses both seams; sorting by parameter handles
                // them in walking order.
                crossings.Sort((x, y) => x.Key.CompareTo(y.Key));

                foreach (KeyValuePair<double, int> cr in crossings)
                {
                    double edge = cr.Value < 0 ? m_Left : m_Right;
                    // Snap the cut exactly onto the seam angle, so the piece ends precisely at
                    // m_Left or m_Right.
                    Vector2d cut = AtTheta(a + cr.Key * (b - a), edge);
                    if (current != null)
                    {
                        current.Add(cut);
                        AddPiece(pieces, current, order, flags, currentStart, cr.Value);
                        current = null;
                    }
                    else
                    {
                        current = new List<Vector2d> { cut };
                        currentStart = cr.Value;
                    }
                }

                bool bInside = IsInside(thetaB);
                if (current != null && bInside) current.Add(b);
                else if (current != null) { AddPiece(pieces, current, order, flags, currentStart, SideOf(prevTheta)); current = null; }
                else if (bInside) { current = new List<Vector2d> { b }; currentStart = SideOf(thetaB); }

                prevTheta = thetaB;
            }
            if (current == null) return;
            AddPiece(pieces, current, order, flags, currentStart, SideOf(prevTheta));
        }

        private static void AddPiece(List<Piece> pieces, List<Vector2d> pts, int order, FillTypeFlags flags, int startSide, int endSide)
        {
            double len = 0;
            for (int i = 1; i < pts.Count; i++) len += pts[i].Distance(pts[i - 1]);
            // Single points and pieces shorter than 1e-6 are left out, since a seam graze produces
            // these.
            if (pts.Count < 2 || len < 1e-6) return;
            pieces.Add(new Piece { Points = pts, Order = order, Flags = flags, StartSide = startSide, EndSide = endSide });
        }

        /// <summary>
        /// Fuses pieces that a seam actually cut back together into single curves: a piece that
        /// ends at a seam continues at the other seam, possibly winding further around the part
        /// (its unwrapped angle is shifted by one full 360 deg per crossed seam).
        /// </summary>
        private void Stitch(List<Piece> pieces, List<KeyValuePair<int, FillCurve2d>> output)
        {
            // Chain starts with no predecessor come first, then every piece, so closed rings with
            // no free start are still picked up; Used keeps each piece in one chain only.
            foreach (Piece head in pieces.Where(p => !HasPredecessor(p, pieces)).ToList().Concat(pieces))
            {
                if (head.Used) continue;
                head.Used = true;
                var chain = new List<Vector2d>(head.Points);
                double shift = 0.0;
                Piece cur = head;
                while (cur.EndSide != 0)
                {
                    double joint = cur.Points[cur.Points.Count - 1].y;
                    int side = -cur.EndSide;
                    // Ending at the right seam continues at the left one with a further +2 pi, so
                    // unwrapped angles keep rising: a point at seam maps to seam + 2 pi.
                    double nextShift = shift + cur.EndSide * c_TwoPi;
                    // The chain reached its own start, so close the ring and stop.
                    if (head.StartSide == side && System.Math.Abs(head.Points[0].y - joint) < c_JoinTolerance)
                    {
                        AppendShifted(chain, head.Points[0], nextShift);
                        break;
                    }
                    Piece cont = null;
                    double best = c_JoinTolerance;
                    foreach (Piece q in pieces)
                    {
                        if (q.Used || q.StartSide != side) continue;
                        double gap = System.Math.Abs(q.Points[0].y - joint);
                        // Prefer a continuation of the same contour over a different one merely closer in height.
                        if (q.Order != head.Order) gap += 0.05;
                        if (gap < best)
                        {
                            best = gap;
                            cont = q;
                        }
                    }
                    // With no continuation, the chain stays open at this seam.
                    if (cont == null) break;
                    cont.Used = true;
                    shift = nextShift;
                    foreach (Vector2d p in cont.Points) AppendShifted(chain, p, shift);
                    cur = cont;
                }
                output.Add(new KeyValuePair<int, FillCurve2d>(head.Order, (FillCurve2d)new FillPolyline2d(chain.ToArray()) { TypeFlags = head.Flags }));
            }
        }

        private static bool HasPredecessor(Piece p, List<Piece> pieces)
        {
            // A piece starting inside the sector never has a predecessor.
            if (p.StartSide == 0)
                return false;
            double start = p.Points[0].y;
            foreach (Piece q in pieces)
            {
                if (q.EndSide == -p.StartSide && System.Math.Abs(q.Points[q.Points.Count - 1].y - start) < c_JoinTolerance)
                    return true;
            }
            return false;
        }

        /// <summary>Append a point to a chain, unwrapped by shift full turns (shift must be an exact multiple of 360 deg).</summary>
        private void AppendShifted(List<Vector2d> chain, Vector2d p, double shift)
        {
            // Shifting by k turns moves x by k * 2 pi * rho(y); a zero shift leaves the point
            // untouched.
            Vector2d q = shift == 0 ? p : AtTheta(p, Theta(p) + shift);
            // Skip a point that repeats the last one, such as the shared seam joint.
            if (chain[chain.Count - 1].DistanceSquared(q) > 1e-18)
                chain.Add(q);
        }

        /// <summary>
        /// Bisection on the edge parameter for where it crosses the given seam.
        /// Both endpoints are strictly on opposite sides of the edge (guaranteed by the caller).
        /// </summary>
        private double CrossingParameter(Vector2d a, Vector2d b, double edge)
        {
            double lo = 0.0, hi = 1.0;
            bool aInside = Theta(a) < edge;
            // 40 halvings narrow the parameter to within 2^-40, about 9e-13 of the edge.
            for (int k = 0; k < 40; k++)
            {
                double mid = 0.5 * (lo + hi);
                bool midInside = Theta(a + mid * (b - a)) < edge;
                if (midInside == aInside) lo = mid; else hi = mid;
            }
            return 0.5 * (lo + hi);
        }

        /// <summary>
        /// rho is clamped to 1e-6 to avoid dividing by zero on the axis; AtTheta uses the same
        /// clamp, so the two stay inverse.
        /// </summary>
        private double Theta(Vector2d p) => m_DevCenter + p.x / System.Math.Max(1e-6, m_RhoAt(p.y));

        private Vector2d AtTheta(Vector2d p, double theta)
        {
            double rho = System.Math.Max(1e-6, m_RhoAt(p.y));
            return new Vector2d((theta - m_DevCenter) * rho, p.y);
        }

        private bool IsInside(double theta) => theta >= m_Left - c_EdgeEps && theta <= m_Right + c_EdgeEps;

        private int SideOf(double theta)
        {
            // This tolerance (1e-7) is wider than c_EdgeEps, so any point that IsInside accepts
            // past a seam is also labelled as on that seam.
            if (System.Math.Abs(theta - m_Left) <= 1e-7) return -1;
            if (System.Math.Abs(theta - m_Right) <= 1e-7) return +1;
            return 0;
        }
    }
}
