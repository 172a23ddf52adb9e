// Stand-in for devDept Eyeshot's curve tessellation and offsets (ConvertToLinearPath, LinearPath.QuickOffset, ICurve.Offset),
// written as extension methods: curves are sampled into polylines and offset on an integer grid by the Clipper stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using ClipperLibrary;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public static class CurveOffsets
    {
        /// <summary>The curve as a polyline whose chords stay within chordalErr of it (lines and polylines as they are).</summary>
        /// <summary>As ConvertToLinearPath(chordalErr); the stand-in's chords follow the chordal error only (no angular tolerance).</summary>
        public static LinearPath ConvertToLinearPath(this ICurve curve, double chordalErr, double angularTol) => curve.ConvertToLinearPath(chordalErr);

        public static LinearPath ConvertToLinearPath(this ICurve curve, double chordalErr = 0.01)
        {
            switch (curve)
            {
                case LinearPath lp:
                    return new LinearPath(lp.Vertices.Select(v => new Point3D(v)));
                case Line ln:
                    return new LinearPath(new Point3D(ln.StartPoint), new Point3D(ln.EndPoint));
                case CompositeCurve cc:
                    var pts = new List<Point3D>();
                    foreach (var c in cc.CurveList)
                    {
                        var part = c.ConvertToLinearPath(chordalErr).Vertices;
                        pts.AddRange(pts.Count > 0 && part.Length > 0 && pts[pts.Count - 1].DistanceTo(part[0]) < 1e-9 ? part.Skip(1) : part);
                    }
                    return new LinearPath(pts);
                default:
                    var d = curve.Domain;
                    double len = curve.Length();
                    // Chord error of a step s on curvature radius R is about s²/8R; with R unknown, use
                    // a step of sqrt(8 * chordalErr * len / 2π), the step for a full circle of this length.
                    double step = Math.Sqrt(8 * Math.Max(chordalErr, 1e-9) * Math.Max(len, 1e-9) / (2 * Math.PI));
                    int n = Math.Min(4096, Math.Max(8, (int)Math.Ceiling(len / step)));
                    return new LinearPath(Enumerable.Range(0, n + 1).Select(i => curve.PointAt(d.Min + (d.Max - d.Min) * i / n)));
            }
        }

        /// <summary>
        /// Offsets the polyline by distance in the plane: positive to the right of its direction (seen against the plane's
        /// normal), so a counter-clockwise loop grows and a clockwise one shrinks. Closed loops give closed loops with the
        /// input's orientation (none when the loop vanishes); open polylines one shifted polyline.
        /// </summary>
        public static ICurve[] QuickOffset(this LinearPath path, double distance, Plane plane, cornerType cornerType = cornerType.Sharp, double tolerance = 0.001, double miterLimit = 0)
        {
            var pts = path.Vertices.Select(v => plane.Project(v)).ToList();
            bool closed = pts.Count > 3 && pts[0].DistanceTo(pts[pts.Count - 1]) < tolerance;
            if (!closed)
                return new ICurve[] { OpenOffset(pts, distance, plane) };
            pts.RemoveAt(pts.Count - 1);
            double scale = 1.0 / Math.Max(tolerance, 1e-9);
            var ring = pts.Select(p => new IntPoint(p.X * scale, p.Y * scale)).ToList();
            bool ccw = Clipper.Area(ring) > 0;
            var offset = new ClipperOffset(miterLimit > 0 ? miterLimit : 2.0, 0.25);
            offset.AddPath(ring, cornerType == cornerType.Rounded ? JoinType.jtRound : JoinType.jtMiter, EndType.etClosedPolygon);
            var tree = new PolyTree();
            // Growing means outward: right of a counter-clockwise loop, left of a clockwise one.
            bool grow = (distance > 0) == ccw;
            offset.Execute(ref tree, grow ? Math.Abs(distance) * scale : -Math.Abs(distance) * scale);
            var result = new List<ICurve>();
            var stack = new Stack<PolyNode>(tree.Childs);
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                foreach (var c in node.Childs) stack.Push(c);
                var loop = node.Contour.Select(ip => plane.PointAt(ip.X / scale, ip.Y / scale)).ToList();
                if (!ccw) loop.Reverse();
                loop.Add(new Point3D(loop[0]));
                result.Add(new LinearPath(loop));
            }
            return result.ToArray();
        }

        static LinearPath OpenOffset(List<Point2D> pts, double distance, Plane plane)
        {
            var result = new List<Point3D>();
            for (int i = 0; i < pts.Count; i++)
            {
                // Right normal of the segments before and after the vertex, joined by a miter.
                Vector2D n0 = i > 0 ? RightNormal(pts[i - 1], pts[i]) : null;
                Vector2D n1 = i + 1 < pts.Count ? RightNormal(pts[i], pts[i + 1]) : null;
                Vector2D n = n0 == null ? n1 : (n1 == null ? n0 : n0 + n1);
                double scale = distance;
                if (n0 != null && n1 != null)
                {
                    double len = n.Length;
                    if (len < 1e-12) n = n0;
                    else { n = n / len; scale = distance / Math.Max(Vector2D.Dot(n, n0), 0.1); }
                }
                result.Add(plane.PointAt(pts[i].X + n.X * scale, pts[i].Y + n.Y * scale));
            }
            return new LinearPath(result);
        }

        static Vector2D RightNormal(Point2D a, Point2D b)
        {
            var d = new Vector2D(b.X - a.X, b.Y - a.Y);
            d.Normalize();
            return new Vector2D(d.Y, -d.X);
        }

        /// <summary>
        /// Offsets the curve by distance in the plane normal to normal (through the curve's start), with the sign rule of
        /// QuickOffset: a line gives the parallel line, an arc or circle in that plane the concentric one (none when its
        /// radius would vanish); other curves give polylines.
        /// </summary>
        public static ICurve[] Offset(this ICurve curve, double distance, Vector3D normal, bool sharpCorners = false)
        {
            if (curve is Line line)
            {
                var right = Vector3D.Cross(line.EndPoint - line.StartPoint, normal);
                right.Normalize();
                return new ICurve[] { new Line(line.StartPoint + right * distance, line.EndPoint + right * distance) };
            }
            if (curve is Circle circle && Vector3D.AreParallel(circle.Plane.AxisZ, normal, 1e-9))
            {
                // Right of a counter-clockwise run (about the normal) is outward.
                double radius = circle.Radius + (Vector3D.Dot(circle.Plane.AxisZ, normal) > 0 ? distance : -distance);
                if (radius <= 0)
                    return new ICurve[0];
                var result = (Circle)circle.Clone();
                result.Radius = radius;
                return new ICurve[] { result };
            }
            var lp = curve.ConvertToLinearPath(0.001);
            var plane = new Plane(lp.Vertices[0], normal);
            return lp.QuickOffset(distance, plane, sharpCorners ? cornerType.Sharp : cornerType.Rounded, 0.001, 0);
        }

        /// <summary>Splits the polyline at parameter t (arc length from its start) into the part before and the part after.</summary>
        public static bool SplitAt(this LinearPath path, double t, out ICurve first, out ICurve second)
        {
            var v = path.Vertices;
            double run = 0;
            for (int i = 0; i + 1 < v.Length; i++)
            {
                double len = v[i].DistanceTo(v[i + 1]);
                if (run + len >= t || i + 2 == v.Length)
                {
                    double f = len > 0 ? Math.Max(0, Math.Min(1, (t - run) / len)) : 0;
                    var p = v[i] + (v[i + 1] - v[i]) * f;
                    first = new LinearPath(v.Take(i + 1).Select(q => new Point3D(q)).Concat(new[] { new Point3D(p) }));
                    second = new LinearPath(new[] { new Point3D(p) }.Concat(v.Skip(i + 1).Select(q => new Point3D(q))));
                    return true;
                }
                run += len;
            }
            first = second = null;
            return false;
        }

        /// <summary>Splits the curve at parameter t into the part before and the part after (arcs into arcs, lines into lines, composite
        /// curves into composite curves: the part holding t split, or at a joint the split between parts).</summary>
        public static bool SplitAt(this ICurve curve, double t, out ICurve first, out ICurve second)
        {
            first = second = null;
            if (t <= curve.Domain.t0 || t >= curve.Domain.t1)
                return false;
            switch (curve)
            {
                case LinearPath lp:
                    return lp.SplitAt(t, out first, out second);
                case Arc arc:
                    first = new Arc(arc.Plane, arc.Center, arc.Radius, arc.StartAngle, t);
                    second = new Arc(arc.Plane, arc.Center, arc.Radius, t, arc.EndAngle);
                    return true;
                case Line ln:
                    var p = ln.PointAt(t);
                    first = new Line(new Point3D(ln.StartPoint), p);
                    second = new Line(new Point3D(p), new Point3D(ln.EndPoint));
                    return true;
                case Curve c:
                    bool ok = c.SplitAt(t, out var ca, out var cb);
                    first = ca; second = cb;
                    return ok;
                case CompositeCurve cc:
                    double start = 0;
                    int i = 0;
                    while (i < cc.CurveList.Count - 1 && t >= start + cc.CurveList[i].Domain.Length) start += cc.CurveList[i++].Domain.Length;
                    var before = cc.CurveList.Take(i).Select(c => c.Clone()).ToList();
                    var after = cc.CurveList.Skip(i + 1).Select(c => c.Clone()).ToList();
                    if (cc.CurveList[i].SplitAt(cc.CurveList[i].Domain.Min + t - start, out var pa, out var pb)) { before.Add(pa); after.Insert(0, pb); }
                    else after.Insert(0, cc.CurveList[i].Clone());
                    first = new CompositeCurve(before);
                    second = new CompositeCurve(after);
                    return true;
                default:
                    // Other curves are split in their NURBS form, at the parameter of the same point.
                    var nurbs = curve.GetNurbsForm();
                    nurbs.ClosestPointTo(curve.PointAt(t), out double tn);
                    bool ok2 = nurbs.SplitAt(tn, out var na, out var nb);
                    first = na; second = nb;
                    return ok2;
            }
        }

        /// <summary>The piece of the curve between parameters t0 and t1 (a copy; the whole curve when they span its domain). False when t0 is not below t1.</summary>
        public static bool SubCurve(this ICurve curve, double t0, double t1, out ICurve sub)
        {
            sub = null;
            if (t0 >= t1) return false;
            // Cut the end off first: the piece before a cut keeps the curve's parameters, so t0 still holds on it.
            ICurve piece = curve.Clone();
            if (t1 < piece.Domain.t1 && piece.SplitAt(t1, out ICurve head, out _)) piece = head;
            if (t0 > piece.Domain.t0 && piece.SplitAt(t0, out _, out ICurve tail)) piece = tail;
            sub = piece;
            return true;
        }

        /// <summary>Whether the closed curve runs clockwise seen against the plane's normal (on its polyline).</summary>
        public static bool IsOrientedClockwise(this ICurve curve, Plane plane) => curve.ConvertToLinearPath(0.001).IsOrientedClockwise(plane);

        /// <summary>
        /// The curve as a chain of lines and arcs within the chordal tolerance, from start to end: points along the curve
        /// are taken in turn and each piece is the longest run of them that a line, or else an arc through the run's ends
        /// and middle point, passes within the tolerance. Runs shorter than lengthTol join the next piece; the tangent
        /// tolerance is taken but the stand-in does not check the tangents at the joints.
        /// </summary>
        public static ICurve[] ConvertToArcsAndLines(this ICurve curve, double lengthTol, double chordalTol, double tangentTol)
        {
            var pts = curve.ComputeTessellation(chordalTol / 4).ToList();
            for (int k = pts.Count - 1; k > 0; k--)
                if (pts[k].DistanceTo(pts[k - 1]) < 1e-12) pts.RemoveAt(k);
            var pieces = new List<ICurve>();
            int i = 0;
            while (i < pts.Count - 1)
            {
                int bestLine = i + 1, bestArc = -1;
                for (int j = i + 2; j < pts.Count; j++)
                {
                    if (FitsLine(pts, i, j, chordalTol)) { bestLine = j; continue; }
                    if (FitsArc(pts, i, j, chordalTol)) bestArc = j;
                    else if (bestArc >= 0 || j > bestLine + 2) break;
                }
                int end = Math.Max(bestLine, bestArc);
                while (end < pts.Count - 1 && pts[i].DistanceTo(pts[end]) < lengthTol) end++;
                if (end == bestArc && end > bestLine)
                    pieces.Add(new Arc(pts[i], pts[(i + end) / 2], pts[end]));
                else
                    pieces.Add(new Line(new Point3D(pts[i]), new Point3D(pts[end])));
                i = end;
            }
            return pieces.ToArray();
        }

        private static bool FitsLine(List<Point3D> pts, int from, int to, double tol)
        {
            var seg = new Segment3D(pts[from], pts[to]);
            for (int k = from + 1; k < to; k++)
                if (seg.DistanceTo(pts[k]) > tol) return false;
            return true;
        }

        private static bool FitsArc(List<Point3D> pts, int from, int to, double tol)
        {
            Point3D a = pts[from], b = pts[(from + to) / 2], c = pts[to];
            if (Vector3D.Cross(b - a, c - a).Length < 1e-12) return false;
            var arc = new Arc(a, b, c);
            for (int k = from + 1; k < to; k++)
            {
                if (Math.Abs(pts[k].DistanceTo(arc.Center) - arc.Radius) > tol) return false;
                if (Math.Abs(arc.Plane.DistanceTo(pts[k])) > tol) return false;
            }
            return true;
        }

        /// <summary>Whether the closed polyline runs clockwise seen against the plane's normal.</summary>
        /// <summary>As the plane form, in the XY plane of the frame the transformation places.</summary>
        public static bool IsOrientedClockwise(this LinearPath path, Transformation frame)
        {
            var origin = frame * Point3D.Origin;
            var x = frame * new Point3D(1, 0, 0) - origin;
            var y = frame * new Point3D(0, 1, 0) - origin;
            return path.IsOrientedClockwise(new Plane(origin, x, y));
        }

        public static bool IsOrientedClockwise(this LinearPath path, Plane plane)
        {
            var p = path.Vertices.Select(v => plane.Project(v)).ToList();
            double a = 0;
            for (int i = 0, j = p.Count - 1; i < p.Count; j = i++)
                a += p[j].X * p[i].Y - p[i].X * p[j].Y;
            return a < 0;
        }
    }
}
