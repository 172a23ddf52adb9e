// Stand-in for devDept Eyeshot's Circle: a full circle in a plane; its parameter is the angle in radians from the plane's X axis.
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Circle : Entity, ICurve
    {
        public bool IsPoint => Length() <= 1e-9;
        /// <summary>The circle's plane; its origin is the centre.</summary>
        public Plane Plane { get; set; }
        public double Radius { get; set; }
        public int EdgeIndex { get; set; } = -1;
        protected double _start;
        protected double _end = 2 * Math.PI;

        public Circle(Plane plane, Point3D center, double radius)
        {
            Plane = new Plane(center, plane.AxisX, plane.AxisY);
            Radius = radius;
        }

        public Circle(Plane plane, Point2D center, double radius) : this(plane, plane.PointAt(center), radius) { }
        public Circle(Point3D center, double radius) : this(Plane.XY, center, radius) { }
        public Circle(double x, double y, double z, double radius) : this(new Point3D(x, y, z), radius) { }
        /// <summary>In <paramref name="plane"/>, centred at its origin.</summary>
        public Circle(Plane plane, double radius) : this(plane, plane.Origin, radius) { }
        /// <summary>Through three points.</summary>
        /// <summary>The circle through three points given in the plane's coordinates, lying in that plane.</summary>
        public Circle(Plane plane, Point2D first, Point2D second, Point2D third)
            : this(plane, CircumCenter(plane.PointAt(first), plane.PointAt(second), plane.PointAt(third)), plane.PointAt(first).DistanceTo(CircumCenter(plane.PointAt(first), plane.PointAt(second), plane.PointAt(third)))) { }
        public Circle(Point3D first, Point3D second, Point3D third) : this(new Plane(first, second, third), CircumCenter(first, second, third), first.DistanceTo(CircumCenter(first, second, third))) { }

        /// <summary>The centre of the circle through three points.</summary>
        protected static Point3D CircumCenter(Point3D a, Point3D b, Point3D c)
        {
            Vector3D ab = b - a, ac = c - a;
            var n = Vector3D.Cross(ab, ac);
            double d = 2 * Vector3D.Dot(n, n);
            var toCenter = (Vector3D.Cross(n, ab) * ac.LengthSquared + Vector3D.Cross(ac, n) * ab.LengthSquared) / d;
            return a + toCenter;
        }

        public Point3D Center
        {
            get => Plane.Origin;
            set => Plane = new Plane(value, Plane.AxisX, Plane.AxisY);
        }

        public double Diameter => 2 * Radius;
        public Interval Domain => new Interval(_start, _end);
        public virtual bool IsClosed => true;
        public Point3D StartPoint => PointAt(_start);
        public Point3D EndPoint => PointAt(_end);
        public Vector3D StartTangent => TangentAt(_start);
        public Vector3D EndTangent => TangentAt(_end);

        public Point3D PointAt(double t) =>
            Plane.Origin + Plane.AxisX * (Radius * Math.Cos(t)) + Plane.AxisY * (Radius * Math.Sin(t));

        public Vector3D TangentAt(double t)
        {
            var v = Plane.AxisX * -Math.Sin(t) + Plane.AxisY * Math.Cos(t);
            v.Normalize();
            return v;
        }

        public double Length() => Radius * (_end - _start);

        /// <summary>Turns the direction round by flipping the plane; the same points, walked the other way.</summary>
        public void Reverse()
        {
            Plane = new Plane(Plane.Origin, Plane.AxisX, -Plane.AxisY);
            double s = -_end, e = -_start;
            _start = s; _end = e;
        }

        public bool ClosestPointTo(Point3D point, out double t)
        {
            var q = Plane.Project(point);
            double a = Math.Atan2(q.Y, q.X);
            // Bring the angle into the domain when an equivalent turn lies there.
            while (a < _start) a += 2 * Math.PI;
            while (a > _end && a - 2 * Math.PI >= _start) a -= 2 * Math.PI;
            if (a > _end)
            {
                // Outside an arc: the nearer end.
                double toStart = Math.Abs(a - 2 * Math.PI - _start), toEnd = a - _end;
                t = toStart < toEnd ? _start : _end;
                return false;
            }
            t = a;
            return true;
        }

        /// <summary>The parameter of the point of the full circle nearest the given point (it may lie outside an arc's domain); false at the centre.</summary>
        public bool Project(Point3D point, out double t)
        {
            var q = Plane.Project(point);
            t = _start;
            if (q.X * q.X + q.Y * q.Y < 1e-24) return false;
            double a = Math.Atan2(q.Y, q.X);
            while (a < _start) a += 2 * Math.PI;
            while (a - 2 * Math.PI >= _start) a -= 2 * Math.PI;
            t = a;
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            var x = transform * (Plane.AxisX * Radius);
            Plane.TransformBy(transform);
            Radius = x.Length;
        }

        /// <summary>Equal angular steps, as few as keep the sagitta within <paramref name="chordalError"/>.</summary>
        public Point3D[] ComputeTessellation(double chordalError)
        {
            double sweep = Math.Abs(_end - _start);
            double step = chordalError > 0 && chordalError < Radius ? 2 * Math.Acos(1 - chordalError / Radius) : Math.PI / 2;
            int n = Math.Max(1, Math.Min(100000, (int)Math.Ceiling(sweep / step)));
            var pts = new Point3D[n + 1];
            for (int i = 0; i <= n; i++) pts[i] = PointAt(_start + (_end - _start) * i / n);
            return pts;
        }

        /// <summary>Polyline approximation (no exact rational form is built).</summary>
        public virtual Curve GetNurbsForm()
        {
            const int n = 64;
            var pts = new Point4D[n + 1];
            var knots = new double[n + 3];
            for (int i = 0; i <= n; i++) pts[i] = new Point4D(PointAt(_start + (_end - _start) * i / n), 1);
            knots[0] = 0;
            for (int i = 0; i <= n; i++) knots[i + 1] = i / (double)n;
            knots[n + 2] = 1;
            return new Curve(1, knots, pts, false);
        }

        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            for (int i = 0; i <= 64; i++) yield return PointAt(_start + (_end - _start) * i / 64);
        }

        public override object Clone() => CopyAttributesTo(new Circle((Plane)Plane.Clone(), new Point3D(Center), Radius) { EdgeIndex = EdgeIndex });
    }
}
