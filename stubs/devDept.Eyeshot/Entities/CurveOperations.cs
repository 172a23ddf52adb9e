// Stand-in for the curve operations devDept Eyeshot gives every ICurve: copies, lengths and parameters, points by length, splitting,
// trimming, straightness, closed extrusions of planar curves and straight extrusions into sheets; drafted extrusions and revolutions
// are handed on to OpenCascade. Extensions of free-form curves need a modelling kernel and are not rebuilt: they report that they
// cannot be done.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public static class CurveOperations
    {
        const int Samples = 256;

        public static ICurve Clone(this ICurve curve) => (ICurve)((ICloneable)curve).Clone();

        /// <summary>Parameters and cumulative lengths at evenly spaced parameters.</summary>
        static (double[] t, double[] s) LengthTable(ICurve c)
        {
            var d = c.Domain;
            var t = new double[Samples + 1];
            var s = new double[Samples + 1];
            Point3D prev = null;
            for (int i = 0; i <= Samples; i++)
            {
                t[i] = d.ParameterAt((double)i / Samples);
                var p = c.PointAt(t[i]);
                s[i] = prev == null ? 0 : s[i - 1] + p.DistanceTo(prev);
                prev = p;
            }
            return (t, s);
        }

        /// <summary>The parameter at the given length from the start (interpolated in a table of 256 steps); false when the length is outside the curve.</summary>
        public static bool GetParamFromLength(this ICurve curve, double length, out double t)
        {
            if (curve is Line || curve is LinearPath) { t = length; return length >= -1e-9 && length <= curve.Length() + 1e-9; }
            var (ts, ss) = LengthTable(curve);
            double total = ss[Samples];
            if (length <= 0) { t = ts[0]; return length > -1e-9; }
            if (length >= total) { t = ts[Samples]; return length < total + 1e-9; }
            int i = Array.BinarySearch(ss, length);
            if (i >= 0) { t = ts[i]; return true; }
            i = ~i;
            double f = (length - ss[i - 1]) / (ss[i] - ss[i - 1]);
            t = ts[i - 1] + f * (ts[i] - ts[i - 1]);
            return true;
        }

        /// <summary>The length from the start to the parameter t (interpolated in the same table); false when t is outside the domain.</summary>
        public static bool GetLengthFromParam(this ICurve curve, double t, out double length)
        {
            if (curve is Line || curve is LinearPath) { length = t; return t >= -1e-9 && t <= curve.Length() + 1e-9; }
            var (ts, ss) = LengthTable(curve);
            bool inside = t >= Math.Min(ts[0], ts[Samples]) - 1e-9 && t <= Math.Max(ts[0], ts[Samples]) + 1e-9;
            if (t <= ts[0]) { length = 0; return inside; }
            if (t >= ts[Samples]) { length = ss[Samples]; return inside; }
            int i = Array.BinarySearch(ts, t);
            if (i >= 0) { length = ss[i]; return true; }
            i = ~i;
            double f = (t - ts[i - 1]) / (ts[i] - ts[i - 1]);
            length = ss[i - 1] + f * (ss[i] - ss[i - 1]);
            return true;
        }

        /// <summary>Points along the curve from start to end whose chords stay within the tolerance of it.</summary>
        public static Point3D[] LinearApproximation(this ICurve curve, double tolerance) => curve.ComputeTessellation(tolerance);

        /// <summary>Points from the start, one each maxLength along the curve, and the end point.</summary>
        public static Point3D[] GetPointsByLength(this ICurve curve, double maxLength)
        {
            double total = curve.Length();
            int n = Math.Max(1, (int)Math.Ceiling(total / maxLength - 1e-9));
            var pts = new List<Point3D>();
            for (int i = 0; i <= n; i++)
            {
                curve.GetParamFromLength(total * i / n, out double t);
                pts.Add(curve.PointAt(t));
            }
            return pts.ToArray();
        }

        /// <summary>As GetPointsByLength, each segment of a composite curve or polyline on its own (its corners kept), shared ends once.</summary>
        public static Point3D[] GetPointsByLengthPerSegment(this ICurve curve, double maxLength)
        {
            IEnumerable<ICurve> parts = curve is CompositeCurve cc ? cc.CurveList
                : curve is LinearPath lp ? Enumerable.Range(0, lp.Vertices.Length - 1).Select(i => (ICurve)new Line(lp.Vertices[i], lp.Vertices[i + 1]))
                : new[] { curve };
            var pts = new List<Point3D>();
            foreach (var part in parts)
            {
                var seg = part.GetPointsByLength(maxLength);
                pts.AddRange(pts.Count == 0 ? seg : seg.Skip(1));
            }
            return pts.ToArray();
        }

        /// <summary>True when every point of the curve lies within the tolerance of the segment between its ends.</summary>
        public static bool IsLinear(this ICurve curve, double tolerance, out Segment3D segment)
        {
            segment = new Segment3D(curve.StartPoint, curve.EndPoint);
            var dir = curve.EndPoint - curve.StartPoint;
            double len = dir.Length;
            if (len < 1e-12) return false;
            dir = dir / len;
            var d = curve.Domain;
            for (int i = 0; i <= 64; i++)
            {
                var p = curve.PointAt(d.ParameterAt(i / 64.0));
                var v = p - curve.StartPoint;
                if (Vector3D.Cross(v, dir).Length > tolerance) return false;
            }
            return true;
        }

        /// <summary>Splits at the point of the curve closest to the given point.</summary>
        public static bool SplitBy(this ICurve curve, Point3D point, out ICurve first, out ICurve second)
        {
            curve.ClosestPointTo(point, out double t);
            return curve.SplitAt(t, out first, out second);
        }

        /// <summary>Splits at each point of the curve closest to the given points, in order along the curve.</summary>
        public static bool SplitBy(this ICurve curve, IList<Point3D> points, out ICurve[] pieces)
        {
            var ts = points.Select(p => { curve.ClosestPointTo(p, out double t); return t; }).OrderBy(t => t).ToList();
            var result = new List<ICurve>();
            ICurve rest = curve.Clone();
            foreach (var t in ts)
            {
                rest.ClosestPointTo(curve.PointAt(t), out double tr);
                if (rest.SplitAt(tr, out var a, out var b)) { result.Add(a); rest = b; }
            }
            result.Add(rest);
            pieces = result.ToArray();
            return result.Count > 1;
        }

        /// <summary>Cuts the curve at t in place, keeping the part after t (trimStart) or before it.</summary>
        public static void TrimAt(this ICurve curve, double t, bool trimStart)
        {
            switch (curve)
            {
                case Curve c: c.TrimAt(t, trimStart); break;
                case Arc arc: arc.TrimAt(t, trimStart); break;
                case Line l:
                    var p = l.PointAt(t);
                    if (trimStart) l.StartPoint = p; else l.EndPoint = p;
                    break;
                case LinearPath lp:
                    if (!lp.SplitAt(t, out var a, out var b)) return;
                    lp.Vertices = ((LinearPath)(trimStart ? b.ConvertToLinearPath() : a.ConvertToLinearPath())).Vertices;
                    break;
                case CompositeCurve cc:
                    if (cc.SplitAt(t, out var head, out var tail)) cc.CurveList = ((CompositeCurve)(trimStart ? tail : head)).CurveList;
                    break;
                default:
                    throw new NotSupportedException("Trimming a " + curve.GetType().Name + " in place is not supported by this stand-in.");
            }
        }

        /// <summary>Cuts the curve at the point of it closest to the given point, dropping the part before it (trimStart) or after it.</summary>
        public static void TrimBy(this ICurve curve, Point3D point, bool trimStart = true)
        {
            curve.ClosestPointTo(point, out double t);
            curve.TrimAt(t, trimStart);
        }

        /// <summary>Cuts the curve where it crosses the plane, keeping the part on the side the normal points to (or the other).</summary>
        public static void TrimBy(this ICurve curve, Plane plane, double tolerance, bool keepPositive = true)
        {
            var d = curve.Domain;
            double prevT = d.Min, prevD = plane.DistanceTo(curve.PointAt(prevT));
            for (int i = 1; i <= Samples; i++)
            {
                double t = d.ParameterAt((double)i / Samples), dist = plane.DistanceTo(curve.PointAt(t));
                if (Math.Sign(dist) != Math.Sign(prevD) && Math.Abs(dist - prevD) > 0)
                {
                    double a = prevT, b = t, da = prevD;
                    for (int k = 0; k < 50 && b - a > tolerance * 1e-3; k++)
                    {
                        double m = (a + b) / 2, dm = plane.DistanceTo(curve.PointAt(m));
                        if (Math.Sign(dm) == Math.Sign(da)) { a = m; da = dm; } else b = m;
                    }
                    double tc = (a + b) / 2;
                    bool startPositive = plane.DistanceTo(curve.StartPoint) > 0;
                    curve.TrimAt(tc, startPositive != keepPositive);
                    return;
                }
                prevT = t; prevD = dist;
            }
        }

        /// <summary>Moves a line's end (positive length) or start (negative length) outward by the length; other curves need a modelling kernel.</summary>
        public static void ExtendAt(this ICurve curve, double length)
        {
            if (curve is Line l)
            {
                var dir = l.Direction;
                if (length >= 0) l.EndPoint = l.EndPoint + dir * length;
                else l.StartPoint = l.StartPoint + dir * length;
                return;
            }
            throw new NotSupportedException("Extending a " + curve.GetType().Name + " needs a modelling kernel this stand-in does not have.");
        }

        /// <summary>Extends a line so that its start (<paramref name="atStart"/>) or end becomes <paramref name="point"/>; other curves need a modelling kernel.</summary>
        public static void ExtendBy(this ICurve curve, Point3D point, bool atStart)
        {
            if (curve is Line l)
            {
                if (atStart) l.StartPoint = point;
                else l.EndPoint = point;
                return;
            }
            throw new NotSupportedException("Extending a " + curve.GetType().Name + " needs a modelling kernel this stand-in does not have.");
        }

        /// <summary>The closed solid mesh swept by the closed planar curve moved by the vector.</summary>
        public static Mesh ExtrudeAsMesh(this ICurve curve, Vector3D amount, double chordalError, Mesh.natureType nature)
        {
            var pts = curve.ComputeTessellation(chordalError > 0 ? chordalError : 0.01).ToList();
            if (pts.Count > 1 && pts[0].DistanceTo(pts[pts.Count - 1]) < 1e-9) pts.RemoveAt(pts.Count - 1);
            return Mesh.Extrude(new[] { pts.ToArray() }, amount, nature);
        }

        /// <summary>The closed solid mesh swept by the closed planar curve moved by the amount along its plane's normal.</summary>
        public static Mesh ExtrudeAsMesh(this ICurve curve, double amount, double chordalError, Mesh.natureType nature)
        {
            var pts = curve.ComputeTessellation(chordalError > 0 ? chordalError : 0.01);
            return curve.ExtrudeAsMesh(PlaneNormal(pts) * amount, chordalError, nature);
        }

        /// <summary>Unit Newell normal of a closed point chain.</summary>
        internal static Vector3D PlaneNormal(IList<Point3D> loop)
        {
            var n = new Vector3D();
            for (int i = 0; i < loop.Count; i++)
            {
                Point3D p = loop[i], q = loop[(i + 1) % loop.Count];
                n.X += (p.Y - q.Y) * (p.Z + q.Z);
                n.Y += (p.Z - q.Z) * (p.X + q.X);
                n.Z += (p.X - q.X) * (p.Y + q.Y);
            }
            if (!n.Normalize()) n = Vector3D.AxisZ;
            return n;
        }

        /// <summary>The single curves the curve is made of: a composite curve's pieces (nested composites opened), else the curve itself.</summary>
        public static ICurve[] GetIndividualCurves(this ICurve curve) =>
            curve is CompositeCurve cc ? cc.CurveList.SelectMany(c => c.GetIndividualCurves()).ToArray() : new[] { curve };

        /// <summary>The body a circle sweeps along the rail (Circle.SweepAsBrep); other profiles are swept by OpenCascade's
        /// BRepOffsetAPI_MakePipeShell, a closed one into a capped solid, an open one into a sheet.</summary>
        public static Brep SweepAsBrep(this ICurve curve, ICurve rail, double tolerance, sweepMethodType method)
        {
            if (curve is Circle circle) return circle.SweepAsBrep(rail, tolerance, method);
            var pipe = new OCC.BRepOffsetAPI.BRepOffsetAPI_MakePipeShell(Brep.OccWire(rail));
            pipe.Add(Brep.OccWire(curve));
            pipe.Build();
            if (!pipe.IsDone() || (curve.IsClosed && !pipe.MakeSolid())) throw Brep.KernelFailure("sweep the profile along the rail");
            return Brep.FromShape(pipe.Shape()).FirstOrDefault() ?? throw Brep.KernelFailure("sweep the profile along the rail");
        }

        /// <summary>The surface the curve sweeps when moved by the vector: u along the curve, v from 0 (the curve) to 1 (moved).</summary>
        public static Surface[] ExtrudeAsSurface(this ICurve curve, Vector3D amount) =>
            new[] { new Surface(new Region.ExtrudedSurf((ICurve)((ICloneable)curve).Clone(), new Vector3D(amount)), (Interval)curve.Domain.Clone(), new Interval(0, 1)) };

        /// <summary>
        /// The sheet the curve sweeps when moved by the vector: a face on each of its pieces (a closed curve gives a tube open at both
        /// ends). With a draft angle (radians) the walls lean by it from the vector to the curve's left (seen against the
        /// vector), as a counter-clockwise region's walls lean in, as far along the vector as it reaches (OpenCascade's
        /// BRepOffsetAPI_MakeDraft of the curve's wire).
        /// </summary>
        public static Brep ExtrudeAsBrep(this ICurve curve, Vector3D amount, double draftAngle, double tolerance)
        {
            if (Math.Abs(draftAngle) > 1e-12)
            {
                var draft = new OCC.BRepOffsetAPI.BRepOffsetAPI_MakeDraft(Brep.OccWire(curve), Brep.Dir(amount), draftAngle);
                draft.SetDraft(true);
                draft.Perform(amount.Length / Math.Cos(draftAngle));
                if (!draft.IsDone()) throw Brep.KernelFailure("extrude the curve with drafted walls");
                return Brep.FromShape(draft.Shape()).FirstOrDefault() ?? throw Brep.KernelFailure("extrude the curve with drafted walls");
            }
            var vertices = new List<Point3D>();
            var edges = new List<Brep.Edge>();
            var faces = new List<Brep.Face>();
            Region.AddWalls(Region.Pieces(curve).Where(c => !c.IsPoint).ToList(), curve.IsClosed, amount, vertices, edges, faces, out _, out _);
            var brep = new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray());
            brep.Rebuild(tolerance, false);
            return brep;
        }

        /// <summary>
        /// The surface the curve sweeps when turned about the axis from startAngle by deltaAngle (radians), as a mesh: the
        /// curve's tessellation at each of slices + 1 angles, neighbouring rings joined by two triangles per segment.
        /// </summary>
        public static Mesh RevolveAsMesh(this ICurve curve, double startAngle, double deltaAngle, Point3D axisStart, Point3D axisEnd, int slices, double chordalError, Mesh.natureType nature)
        {
            var profile = curve.ComputeTessellation(chordalError > 0 ? chordalError : 0.01);
            var axis = axisEnd - axisStart;
            slices = Math.Max(1, slices);
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            int n = profile.Length;
            for (int i = 0; i <= slices; i++)
            {
                var turn = new Rotation(startAngle + deltaAngle * i / slices, axis, axisStart);
                vertices.AddRange(profile.Select(p => turn * p));
                if (i == 0) continue;
                int a = (i - 1) * n, b = i * n;
                for (int j = 0; j + 1 < n; j++)
                {
                    triangles.Add(new IndexTriangle(a + j, a + j + 1, b + j + 1));
                    triangles.Add(new IndexTriangle(a + j, b + j + 1, b + j));
                }
            }
            return new Mesh(nature, vertices, triangles);
        }

        /// <summary>The sheet the curve sweeps turning about the axis from startAngle to endAngle (radians), with OpenCascade's BRepPrimAPI_MakeRevol.</summary>
        public static Brep RevolveAsBrep(this ICurve curve, double startAngle, double endAngle, Point3D axisStart, Point3D axisEnd, double tolerance) =>
            curve.RevolveAsBrep(startAngle, endAngle - startAngle, axisEnd - axisStart, axisStart, tolerance);

        /// <summary>The sheet the curve sweeps turning about the axis through the centre from startAngle by deltaAngle (radians), with
        /// OpenCascade's BRepPrimAPI_MakeRevol; the tolerance is left to the kernel.</summary>
        public static Brep RevolveAsBrep(this ICurve curve, double startAngle, double deltaAngle, Vector3D axis, Point3D center, double tolerance)
        {
            var turned = (ICurve)((ICloneable)curve).Clone();
            ((Entity)turned).TransformBy(new Rotation(startAngle, axis, center));
            return Brep.SingleBody(new OCC.BRepPrimAPI.BRepPrimAPI_MakeRevol(Brep.OccWire(turned), new OCC.gp.gp_Ax1(Brep.Pnt(center), Brep.Dir(axis)), deltaAngle), "revolve the curve");
        }
    }
}
