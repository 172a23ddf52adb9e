// Stand-in for devDept Eyeshot's SketchEntity, its constraint solver: the curves' defining values in the sketch plane (line ends, circle
// and arc centres, radii and end angles, spline control points, points; other curves move whole) are moved, as little as can be, until
// every recorded constraint holds: by Gauss-Newton steps (pseudo-inverses of MathNet.Numerics) that move the newest values alone where
// they can, the older too only where they cannot; curve ends sharing one sketch point are kept together while they meet.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using MathNet.Numerics.LinearAlgebra;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        private sealed class Solver
        {
            private readonly struct V
            {
                public readonly double X, Y;
                public V(double x, double y) { X = x; Y = y; }
                public static V operator +(V a, V b) => new V(a.X + b.X, a.Y + b.Y);
                public static V operator -(V a, V b) => new V(a.X - b.X, a.Y - b.Y);
                public static V operator *(V a, double k) => new V(a.X * k, a.Y * k);
                public double Dot(V b) => X * b.X + Y * b.Y;
                public double Cross(V b) => X * b.Y - Y * b.X;
                public double Length => Math.Sqrt(X * X + Y * Y);
            }

            private readonly SketchEntity m_Sketch;
            private readonly Plane m_Plane;
            private readonly List<double> m_X = new List<double>();
            // The group of each value: one per point, radius or angle, in the order the curves were added (newest last).
            private readonly List<int> m_Group = new List<int>();
            private readonly Dictionary<object, int> m_At = new Dictionary<object, int>();
            private readonly Dictionary<Point, List<(ICurve Curve, int Which)>> m_Holders = new Dictionary<Point, List<(ICurve, int)>>();
            private readonly List<Func<double[], double>> m_Eq = new List<Func<double[], double>>();
            private readonly List<int> m_Radii = new List<int>();

            public Solver(SketchEntity sketch)
            {
                m_Sketch = sketch;
                m_Plane = sketch.DrawingPlane;
                foreach (var c in sketch.CurveList) Add(c);
                foreach (var kv in sketch.m_CurvePoints ?? new Dictionary<ICurve, Point[]>())
                    for (int k = 0; k < 3; k++)
                        if (kv.Value[k] != null && m_At.ContainsKey(kv.Key))
                        {
                            if (!m_Holders.TryGetValue(kv.Value[k], out var list)) m_Holders[kv.Value[k]] = list = new List<(ICurve, int)>();
                            list.Add((kv.Key, k));
                        }
                // Curve ends holding one sketch point are one point while they meet (a trim parts them).
                var x0 = m_X.ToArray();
                foreach (var list in m_Holders.Values)
                    for (int k = 1; k < list.Count; k++)
                    {
                        var a = Slot(list[0].Curve, list[0].Which); var b = Slot(list[k].Curve, list[k].Which);
                        if (a != null && b != null && (a(x0) - b(x0)).Length < 1e-6) Eq2(x => a(x) - b(x));
                    }
                foreach (var vc in sketch.m_Constraints) Add(vc);
            }

            private V P2(Point3D p) { var q = m_Plane.Project(p); return new V(q.X, q.Y); }

            private void Push(params double[] values)
            {
                int group = m_Group.Count == 0 ? 0 : m_Group[m_Group.Count - 1] + 1;
                foreach (var v in values) { m_X.Add(v); m_Group.Add(group); }
            }

            private void Push(Point3D p) { var q = P2(p); Push(q.X, q.Y); }

            private void Add(ICurve c)
            {
                m_At[c] = m_X.Count;
                switch (c)
                {
                    case Point p: Push(p.Position); break;
                    case Line l: Push(l.StartPoint); Push(l.EndPoint); break;
                    case Arc a: Push(a.Center); m_Radii.Add(m_X.Count); Push(a.Radius); Push(a.StartAngle); Push(a.EndAngle); break;
                    case Circle ci: Push(ci.Center); m_Radii.Add(m_X.Count); Push(ci.Radius); break;
                    case Curve s: foreach (var cp in s.ControlPoints) Push(cp); break;
                    default: Push(0, 0); break; // a move of the whole curve
                }
            }

            // The arc's (circle's) own X and Y axes in the sketch plane.
            private (V, V) Axes(Circle c) => (P2(c.Center + c.Plane.AxisX) - P2(c.Center), P2(c.Center + c.Plane.AxisY) - P2(c.Center));

            /// <summary>A curve's start (0), end (1) or centre (2) as the values give it; null where it has none.</summary>
            private Func<double[], V> Slot(ICurve c, int which)
            {
                int i = m_At[c];
                switch (c)
                {
                    case Point _: return x => new V(x[i], x[i + 1]);
                    case Line _: int k = i + 2 * which; return which > 1 ? null : (Func<double[], V>)(x => new V(x[k], x[k + 1]));
                    case Circle ci:
                        if (which == 2) return x => new V(x[i], x[i + 1]);
                        var (ax, ay) = Axes(ci);
                        int t = i + 3 + which;
                        if (!(c is Arc)) return x => new V(x[i], x[i + 1]) + ax * x[i + 2];
                        return x => new V(x[i], x[i + 1]) + (ax * Math.Cos(x[t]) + ay * Math.Sin(x[t])) * x[i + 2];
                    case Curve s: int j = which == 0 ? i : i + 2 * (s.ControlPoints.Length - 1); return which > 1 ? null : (Func<double[], V>)(x => new V(x[j], x[j + 1]));
                    default:
                        var at = which == 0 ? c.StartPoint : which == 1 ? c.EndPoint : (c as Ellipse)?.Center;
                        if (at == null) return null;
                        var p0 = P2(at);
                        return x => p0 + new V(x[i], x[i + 1]);
                }
            }

            // Whether the entity is of the sketch: a curve of it, or a point but one of curves deleted from it.
            private bool Live(Entity e) => e is Point p
                ? m_At.ContainsKey(p) || m_Holders.ContainsKey(p) || !(m_Sketch.m_CurvePoints?.Values.Any(v => v.Contains(p)) ?? false)
                : e is ICurve c && m_At.ContainsKey(c);

            /// <summary>A sketch point: its own values, a curve's point it is, or (held by nothing of the sketch) values of its own.</summary>
            private Func<double[], V> PointOf(Entity e)
            {
                if (!(e is Point p)) return null;
                if (m_At.TryGetValue(p, out int i)) return x => new V(x[i], x[i + 1]);
                if (m_Holders.TryGetValue(p, out var list)) return Slot(list[0].Curve, list[0].Which);
                m_At[p] = m_X.Count;
                Push(p.Position);
                return PointOf(p);
            }

            private Func<double[], V> Dir(Entity line) { var s = Slot((ICurve)line, 0); var e = Slot((ICurve)line, 1); return x => e(x) - s(x); }
            private Func<double[], double> Radius(Entity c) { int i = m_At[(ICurve)c]; return x => x[i + 2]; }
            private static double Sin(V a, V b) => a.Cross(b) / (a.Length * b.Length);
            private static double Cos(V a, V b) => a.Dot(b) / (a.Length * b.Length);
            private static double ToLine(V p, V s, V d) => Math.Abs(d.Cross(p - s)) / d.Length;
            private static V Mirror(V p, V s, V d) { var q = p - s; return s + d * (2 * q.Dot(d) / d.Dot(d)) - q; }

            private void Eq(Func<double[], double> f) => m_Eq.Add(f);
            private void Eq2(Func<double[], V> f) { Eq(x => f(x).X); Eq(x => f(x).Y); }

            private Func<double[], double> Length(Entity c)
            {
                if (c is Line) { var d = Dir(c); return x => d(x).Length; }
                int i = m_At[(ICurve)c];
                if (c is Arc) return x => x[i + 2] * (x[i + 4] - x[i + 3]);
                return x => 2 * Math.PI * x[i + 2];
            }

            // Which end of the spline (0: start, 1: end) is nearer the other curve.
            private static int NearEnd(Curve s, Entity other)
            {
                var o = (ICurve)other;
                double Gap(Point3D p) => o.ClosestPointTo(p, out double t) ? o.PointAt(t).DistanceTo(p) : double.MaxValue;
                return Gap(s.EndPoint) < Gap(s.StartPoint) ? 1 : 0;
            }

            // The curve's direction where it meets the other curve (a spline's: along its control polygon at the nearer end).
            private Func<double[], V> TangentNear(Entity c, Entity other)
            {
                if (c is Line) return Dir(c);
                var s = (Curve)c;
                int n = s.ControlPoints.Length - 1, end = NearEnd(s, other);
                int a = m_At[s] + 2 * (end == 1 ? n : 0), b = m_At[s] + 2 * (end == 1 ? n - 1 : 1);
                return x => new V(x[a] - x[b], x[a + 1] - x[b + 1]);
            }

            private void Add(VisualConstraint vc)
            {
                var e = vc.Constrained;
                if (e.Count == 0 || e.Any(x => x == null || !Live(x)) || vc is ValueVisualConstraint shown && shown.Reference) return;
                Entity a = e[0], b = e.Count > 1 ? e[1] : null;
                var pa = PointOf(a);
                var pb = b == null ? null : PointOf(b);
                switch (vc)
                {
                    case CoincidentVisualConstraint _:
                    {
                        Eq2(x => pa(x) - pb(x));
                        break;
                    }
                    case MidPointVisualConstraint _ when b is Line:
                    {
                        var s = Slot((ICurve)b, 0); var en = Slot((ICurve)b, 1);
                        Eq2(x => pa(x) - (s(x) + en(x)) * 0.5);
                        break;
                    }
                    case MidPointVisualConstraint _ when b is Arc:
                    {
                        int m = m_At[(ICurve)b]; var (ax, ay) = Axes((Arc)b);
                        Eq2(x => pa(x) - (new V(x[m], x[m + 1]) + (ax * Math.Cos((x[m + 3] + x[m + 4]) / 2) + ay * Math.Sin((x[m + 3] + x[m + 4]) / 2)) * x[m + 2]));
                        break;
                    }
                    case HorizontalVisualConstraint _:
                    case VerticalVisualConstraint _:
                    {
                        var d = a is Line ? Dir(a) : (x => pb(x) - pa(x));
                        if (vc is HorizontalVisualConstraint) Eq(x => d(x).Y); else Eq(x => d(x).X);
                        break;
                    }
                    case ParallelLinesVisualConstraint _:
                    {
                        var d1 = Dir(a); var d2 = Dir(b);
                        Eq(x => Sin(d1(x), d2(x)));
                        break;
                    }
                    case PerpendicularVisualConstraint _:
                    {
                        var n1 = Dir(a); var n2 = Dir(b);
                        Eq(x => Cos(n1(x), n2(x)));
                        break;
                    }
                    case CollinearVisualConstraint _:
                    {
                        var c1 = Dir(a); var s1 = Slot((ICurve)a, 0); var s2 = Slot((ICurve)b, 0); var e2 = Slot((ICurve)b, 1);
                        Eq(x => c1(x).Cross(s2(x) - s1(x)) / c1(x).Length);
                        Eq(x => c1(x).Cross(e2(x) - s1(x)) / c1(x).Length);
                        break;
                    }
                    case TangentVisualConstraint _ when a is Circle && b is Circle:
                    {
                        var o1 = Slot((ICurve)a, 2); var o2 = Slot((ICurve)b, 2); var r1 = Radius(a); var r2 = Radius(b);
                        var x0 = m_X.ToArray(); double gap = (o1(x0) - o2(x0)).Length;
                        bool inside = Math.Abs(gap - Math.Abs(r1(x0) - r2(x0))) < Math.Abs(gap - r1(x0) - r2(x0));
                        Eq(x => (o1(x) - o2(x)).Length - (inside ? Math.Abs(r1(x) - r2(x)) : r1(x) + r2(x)));
                        break;
                    }
                    case TangentVisualConstraint _ when a is Circle || b is Circle:
                    {
                        Entity circle = a is Circle ? a : b, other = circle == a ? b : a;
                        var o = Slot((ICurve)circle, 2); var r = Radius(circle);
                        if (other is Line)
                        {
                            var ls = Slot((ICurve)other, 0); var ld = Dir(other);
                            Eq(x => ToLine(o(x), ls(x), ld(x)) - r(x));
                        }
                        else if (other is Curve spline)
                        {
                            var t = TangentNear(other, circle); var end = Slot(spline, NearEnd(spline, circle));
                            Eq(x => Cos(t(x), end(x) - o(x)));
                        }
                        break;
                    }
                    case TangentVisualConstraint _ when (a is Line || a is Curve) && (b is Line || b is Curve):
                    {
                        var t1 = TangentNear(a, b); var t2 = TangentNear(b, a);
                        Eq(x => Sin(t1(x), t2(x)));
                        break;
                    }
                    case EqualVisualConstraint eq:
                    {
                        var la = eq.Radius ? Radius(a) : Length(a); var lb = eq.Radius ? Radius(b) : Length(b);
                        Eq(x => la(x) - lb(x));
                        break;
                    }
                    case PointFixedVisualConstraint fix:
                    {
                        var at = P2(fix.At);
                        Eq2(x => pa(x) - at);
                        break;
                    }
                    case MirrorConstraint _ when e.Count == 3 && e[2] is Line:
                    {
                        var axS = Slot((ICurve)e[2], 0); var axD = Dir(e[2]);
                        var pairs = new List<(Func<double[], V>, Func<double[], V>)>();
                        if (pa != null && pb != null) pairs.Add((pa, pb));
                        else if (a is Line && b is Line)
                        {
                            // The first line's start mirrors the second's nearer end.
                            var x0 = m_X.ToArray(); var mirrored = Mirror(Slot((ICurve)a, 0)(x0), axS(x0), axD(x0));
                            bool swap = (mirrored - Slot((ICurve)b, 0)(x0)).Length > (mirrored - Slot((ICurve)b, 1)(x0)).Length;
                            pairs.Add((Slot((ICurve)a, 0), Slot((ICurve)b, swap ? 1 : 0)));
                            pairs.Add((Slot((ICurve)a, 1), Slot((ICurve)b, swap ? 0 : 1)));
                        }
                        else if (a is Circle && b is Circle)
                        {
                            pairs.Add((Slot((ICurve)a, 2), Slot((ICurve)b, 2)));
                            var ra = Radius(a); var rb = Radius(b);
                            Eq(x => ra(x) - rb(x));
                        }
                        foreach (var (f, g) in pairs) Eq2(x => Mirror(f(x), axS(x), axD(x)) - g(x));
                        break;
                    }
                    case AngleVisualConstraint angle when a is Arc:
                    {
                        int k = m_At[(ICurve)a];
                        Eq(x => x[k + 4] - x[k + 3] - angle.Value);
                        break;
                    }
                    case AngleVisualConstraint angle when a is Line && b is Line:
                    {
                        // The angle between the lines, or its supplement where that is nearer the value now.
                        var g1 = Dir(a); var g2 = Dir(b);
                        Func<double[], double> between = x => Math.Atan2(Math.Abs(g1(x).Cross(g2(x))), g1(x).Dot(g2(x)));
                        double now = between(m_X.ToArray());
                        bool supplement = Math.Abs(Math.PI - now - angle.Value) < Math.Abs(now - angle.Value);
                        Eq(x => (supplement ? Math.PI - between(x) : between(x)) - angle.Value);
                        break;
                    }
                    case ValueVisualConstraint v:
                    {
                        double value = v.Value;
                        if (e.Count == 1 && a is Line) { var l = Length(a); Eq(x => l(x) - value); }
                        else if (e.Count == 1 && a is Circle) { var ra = Radius(a); Eq(x => 2 * ra(x) - value); }
                        else if (a is Circle && b is Circle) { var ra = Radius(a); var rb = Radius(b); Eq(x => Math.Abs(ra(x) - rb(x)) - value); }
                        else if (pa != null && pb != null)
                            Eq(x => (v.Axis == 1 ? Math.Abs(pb(x).X - pa(x).X) : v.Axis == 2 ? Math.Abs(pb(x).Y - pa(x).Y) : (pb(x) - pa(x)).Length) - value);
                        else if ((pa ?? pb) != null && (a is Line || b is Line))
                        {
                            var p = pa ?? pb; Entity line = a is Line ? a : b; var ls = Slot((ICurve)line, 0); var ld = Dir(line);
                            Eq(x => ToLine(p(x), ls(x), ld(x)) - value);
                        }
                        else if (a is Line && b is Line)
                        {
                            var ls = Slot((ICurve)a, 0); var ld = Dir(a); var other = Slot((ICurve)b, 0);
                            Eq(x => ToLine(other(x), ls(x), ld(x)) - value);
                        }
                        break;
                    }
                    case VisualConstraint _ when pa != null && b != null:
                    {
                        // A point kept on a curve (a line, circle or arc) or on another point.
                        if (pb != null) Eq2(x => pa(x) - pb(x));
                        else if (b is Line) { var ls = Slot((ICurve)b, 0); var ld = Dir(b); Eq(x => ld(x).Cross(pa(x) - ls(x)) / ld(x).Length); }
                        else if (b is Circle) { var oc = Slot((ICurve)b, 2); var rc = Radius(b); Eq(x => (pa(x) - oc(x)).Length - rc(x)); }
                        break;
                    }
                }
            }

            private Vector<double> Residual(double[] x) => Vector<double>.Build.Dense(m_Eq.Count, i => m_Eq[i](x));

            /// <summary>
            /// Solves; true when every constraint holds (residuals within 1e-9), with the values in solution. Only the newest groups
            /// of values the constraints depend on are moved that can make them hold (the newest alone, then with the next, ...),
            /// to the nearest values that do. No group of them able to means the constraints contradict each other.
            /// </summary>
            public bool Solve(out double[] solution)
            {
                var x0 = solution = m_X.ToArray();
                if (Holds(x0)) return true;
                var used = Enumerable.Range(0, x0.Length).Where(c => Jacobian(x0, new[] { c }).Column(0).AbsoluteMaximum() > 1e-12).ToList();
                // A solution is one where each circle keeps a radius (above 1e-6).
                foreach (int oldest in used.Select(c => m_Group[c]).Distinct().OrderByDescending(g => g))
                    if (Solve(used.Where(c => m_Group[c] >= oldest).ToArray(), out double[] x) && m_Radii.All(i => x[i] > 1e-6))
                    {
                        solution = x;
                        return true;
                    }
                return false;
            }

            // Moves the values of the columns to the nearest that hold the constraints: Gauss-Newton steps to the nearest values that
            // hold them linearised, halved until the constraints are nearer.
            private bool Solve(int[] cols, out double[] solution)
            {
                double[] x0 = m_X.ToArray(), x = x0.ToArray();
                solution = x;
                for (int iteration = 0; iteration < 200; iteration++)
                {
                    var r = Residual(x);
                    double norm = r.L2Norm();
                    var J = Jacobian(x, cols);
                    var back = Vector<double>.Build.Dense(cols.Length, j => x0[cols[j]] - x[cols[j]]);
                    var step = J.PseudoInverse() * (-r - J * back) + back;
                    solution = x;
                    if (step.AbsoluteMaximum() < 1e-8 * (1 + back.AbsoluteMaximum()) && Holds(x)) return true;
                    double f = 1;
                    double[] Next() { var next = x.ToArray(); for (int j = 0; j < cols.Length; j++) next[cols[j]] += f * step[j]; return next; }
                    while (f >= 1e-6 && !(Residual(Next()).L2Norm() is double n && (n < norm || n < 1e-10))) f /= 2;
                    if (f < 1e-6) return Holds(x);
                    x = solution = Next();
                }
                return Holds(x);
            }

            private bool Holds(double[] x) => m_Eq.Count == 0 || Residual(x).AbsoluteMaximum() < 1e-9;

            private Matrix<double> Jacobian(double[] x, int[] cols)
            {
                var J = Matrix<double>.Build.Dense(m_Eq.Count, cols.Length);
                for (int j = 0; j < cols.Length; j++)
                {
                    int c = cols[j];
                    double h = 1e-7 * Math.Max(1, Math.Abs(x[c])), keep = x[c];
                    x[c] = keep + h; var up = Residual(x);
                    x[c] = keep - h; var down = Residual(x);
                    x[c] = keep;
                    J.SetColumn(j, (up - down) / (2 * h));
                }
                return J;
            }

            /// <summary>Puts the curves where the values give them (from: the values they are at now; a curve moved whole moves by the difference).</summary>
            public void Write(double[] to, double[] from)
            {
                foreach (var kv in m_At)
                {
                    int i = kv.Value, n = kv.Key is Line ? 4 : kv.Key is Arc ? 5 : kv.Key is Circle ? 3 : kv.Key is Curve spline ? 2 * spline.ControlPoints.Length : 2;
                    if (Enumerable.Range(i, n).All(c => to[c] == from[c])) continue;
                    Point3D At(int k) => m_Plane.PointAt(to[k], to[k + 1]);
                    switch (kv.Key)
                    {
                        case Point p: p.Position = At(i); break;
                        case Line l: l.StartPoint = At(i); l.EndPoint = At(i + 2); break;
                        case Circle c:
                            c.Center = At(i);
                            c.Radius = to[i + 2];
                            if (c is Arc a) { a.TrimAt(to[i + 3], true); a.TrimAt(to[i + 4], false); }
                            break;
                        case Curve s:
                            for (int k = 0; k < s.ControlPoints.Length; k++) s.ControlPoints[k] = new Point4D(At(i + 2 * k), s.ControlPoints[k].W);
                            break;
                        case ICurve c:
                            c.TransformBy(new Translation(m_Plane.PointAt(to[i], to[i + 1]) - m_Plane.PointAt(from[i], from[i + 1])));
                            break;
                    }
                }
            }

            public double[] Values => m_X.ToArray();
        }
    }
}
