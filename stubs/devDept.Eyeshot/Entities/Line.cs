// Stand-in for devDept Eyeshot's Line: a straight curve entity; its parameter runs from 0 at StartPoint to its length at EndPoint.
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Line : Entity, ICurve
    {
        public bool IsPoint => Length() <= 1e-9;
        public Point3D StartPoint { get; set; }
        public Point3D EndPoint { get; set; }
        public int EdgeIndex { get; set; } = -1;

        public Line(Point3D start, Point3D end) { StartPoint = start; EndPoint = end; }
        public Line(double x1, double y1, double x2, double y2) : this(new Point3D(x1, y1), new Point3D(x2, y2)) { }
        public Line(double x1, double y1, double z1, double x2, double y2, double z2) : this(new Point3D(x1, y1, z1), new Point3D(x2, y2, z2)) { }
        public Line(Segment3D segment) : this(new Point3D(segment.P0), new Point3D(segment.P1)) { }
        public Line(Segment2D segment) : this(segment.P0.ToPoint3D(), segment.P1.ToPoint3D()) { }
        /// <summary>The line between two points given in the plane's (u, v) coordinates.</summary>
        public Line(Plane plane, Point2D start, Point2D end) : this(plane.PointAt(start), plane.PointAt(end)) { }

        public Vector3D Direction { get { var d = EndPoint - StartPoint; d.Normalize(); return d; } }
        public Point3D MidPoint => Point3D.MidPoint(StartPoint, EndPoint);
        public Vector3D StartTangent => Direction;
        public Vector3D EndTangent => Direction;
        public Interval Domain => new Interval(0, Length());
        public bool IsClosed => false;

        public Point3D PointAt(double t)
        {
            double len = Length();
            return len == 0 ? new Point3D(StartPoint) : StartPoint + (EndPoint - StartPoint) * (t / len);
        }

        public Vector3D TangentAt(double t) => Direction;
        public double Length() => StartPoint.DistanceTo(EndPoint);

        public void Reverse()
        {
            var s = StartPoint; StartPoint = EndPoint; EndPoint = s;
        }

        public bool ClosestPointTo(Point3D point, out double t)
        {
            var d = EndPoint - StartPoint;
            double l2 = d.LengthSquared;
            t = l2 == 0 ? 0 : Vector3D.Dot(point - StartPoint, d) / l2 * Math.Sqrt(l2);
            double len = Math.Sqrt(l2);
            bool inside = t >= 0 && t <= len;
            t = Math.Max(0, Math.Min(len, t));
            return inside;
        }

        /// <summary>The parameter of the point's foot on the infinite line (not kept within the segment); false for a line of no length.</summary>
        public bool Project(Point3D point, out double t)
        {
            var d = EndPoint - StartPoint;
            double len = d.Length;
            t = len == 0 ? 0 : Vector3D.Dot(point - StartPoint, d) / len;
            return len != 0;
        }

        public override void TransformBy(Transformation transform)
        {
            StartPoint = transform * StartPoint;
            EndPoint = transform * EndPoint;
        }

        public Point3D[] ComputeTessellation(double chordalError) => new[] { new Point3D(StartPoint), new Point3D(EndPoint) };

        public Curve GetNurbsForm() =>
            new Curve(1, new double[] { 0, 0, 1, 1 }, new[] { new Point4D(StartPoint, 1), new Point4D(EndPoint, 1) }, false);

        protected override IEnumerable<Point3D> GetBoxPoints() { yield return StartPoint; yield return EndPoint; }

        public override object Clone() => CopyAttributesTo(new Line(new Point3D(StartPoint), new Point3D(EndPoint)) { EdgeIndex = EdgeIndex });
    }
}
