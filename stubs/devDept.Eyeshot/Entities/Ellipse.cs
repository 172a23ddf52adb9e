// Stand-in for devDept Eyeshot's Ellipse: an ellipse on a plane about its centre, radius X along the plane's X axis, radius Y along its Y axis;
// parameter t is the angle of the parametric form (0..2π for the whole ellipse).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Ellipse : Entity, ICurve
    {
        public bool IsPoint => Length() <= 1e-9;
        public Plane Plane { get; set; }
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
        public int EdgeIndex { get; set; } = -1;
        protected double _start;
        protected double _end = 2 * Math.PI;

        public Ellipse(Plane plane, Point3D center, double radiusX, double radiusY)
        {
            Plane = new Plane(center, plane.AxisX, plane.AxisY);
            RadiusX = radiusX;
            RadiusY = radiusY;
        }

        /// <summary>An ellipse centred at a point given in the plane's coordinates.</summary>
        public Ellipse(Plane plane, Point2D center, double radiusX, double radiusY) : this(plane, plane.PointAt(center), radiusX, radiusY) { }
        public Ellipse(Plane plane, double radiusX, double radiusY) : this(plane, plane.Origin, radiusX, radiusY) { }

        public Ellipse(Point3D center, double radiusX, double radiusY) : this(Plane.XY, center, radiusX, radiusY) { }

        public Point3D Center => Plane.Origin;
        public Interval Domain => new Interval(_start, _end);
        public virtual bool IsClosed => Math.Abs(_end - _start) >= 2 * Math.PI - 1e-12;
        public Point3D StartPoint => PointAt(_start);
        public Point3D EndPoint => PointAt(_end);
        public Vector3D StartTangent => TangentAt(_start);
        public Vector3D EndTangent => TangentAt(_end);

        public Point3D PointAt(double t) => Plane.Origin + Plane.AxisX * (RadiusX * Math.Cos(t)) + Plane.AxisY * (RadiusY * Math.Sin(t));

        public Vector3D TangentAt(double t)
        {
            var v = Plane.AxisX * (-RadiusX * Math.Sin(t)) + Plane.AxisY * (RadiusY * Math.Cos(t));
            v.Normalize();
            return v;
        }

        /// <summary>Sum of 256 chords.</summary>
        public double Length()
        {
            double len = 0;
            var prev = PointAt(_start);
            for (int i = 1; i <= 256; i++)
            {
                var p = PointAt(_start + (_end - _start) * i / 256);
                len += p.DistanceTo(prev);
                prev = p;
            }
            return len;
        }

        /// <summary>Turns the direction round by flipping the plane's Y axis; the same points, walked the other way.</summary>
        public void Reverse()
        {
            Plane = new Plane(Plane.Origin, Plane.AxisX, -Plane.AxisY);
            double s = -_end, e = -_start;
            _start = s; _end = e;
        }

        /// <summary>The parameter of the nearest point: the best of 360 samples over the domain, refined by bisection on the angle.</summary>
        public bool ClosestPointTo(Point3D point, out double t)
        {
            double best = double.MaxValue;
            t = _start;
            for (int i = 0; i <= 360; i++)
            {
                double a = _start + (_end - _start) * i / 360;
                double d = PointAt(a).DistanceTo(point);
                if (d < best) { best = d; t = a; }
            }
            double h = (_end - _start) / 360;
            for (int k = 0; k < 40; k++)
            {
                h /= 2;
                foreach (double a in new[] { t - h, t + h })
                    if (a >= _start && a <= _end && PointAt(a).DistanceTo(point) < best) { best = PointAt(a).DistanceTo(point); t = a; }
            }
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            var x = transform * (Plane.AxisX * RadiusX);
            var y = transform * (Plane.AxisY * RadiusY);
            Plane.TransformBy(transform);
            RadiusX = x.Length;
            RadiusY = y.Length;
        }

        /// <summary>Equal parameter steps, as many as keep the sagitta of the larger radius within the chordal error.</summary>
        public Point3D[] ComputeTessellation(double chordalError)
        {
            double r = Math.Max(RadiusX, RadiusY);
            double step = chordalError > 0 && chordalError < r ? 2 * Math.Acos(1 - chordalError / r) : Math.PI / 2;
            int n = Math.Max(1, Math.Min(100000, (int)Math.Ceiling(Math.Abs(_end - _start) / step)));
            var pts = new Point3D[n + 1];
            for (int i = 0; i <= n; i++) pts[i] = PointAt(_start + (_end - _start) * i / n);
            return pts;
        }

        /// <summary>Polyline approximation (no exact rational form is built).</summary>
        public Curve GetNurbsForm()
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

        protected override IEnumerable<Point3D> GetBoxPoints() => ComputeTessellation(0.01);

        public override object Clone() => CopyAttributesTo(new Ellipse((Plane)Plane.Clone(), new Point3D(Center), RadiusX, RadiusY) { EdgeIndex = EdgeIndex, _start = _start, _end = _end });
    }
}
