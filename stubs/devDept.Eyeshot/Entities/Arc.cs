// Stand-in for devDept Eyeshot's Arc: a part of a circle between two angles (radians from the plane's X axis, counter-clockwise).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Arc : Circle
    {
        public Arc(Plane plane, Point3D center, double radius, double startAngle, double endAngle) : base(plane, center, radius)
        {
            _start = startAngle;
            _end = endAngle;
        }

        public Arc(Plane plane, Point2D center, double radius, double startAngle, double endAngle)
            : this(plane, plane.PointAt(center), radius, startAngle, endAngle) { }

        /// <summary>As Arc(plane, center, start, end) with the points given in the plane's coordinates.</summary>
        public Arc(Plane plane, Point2D center, Point2D start, Point2D end) : this(plane, plane.PointAt(center), plane.PointAt(start), plane.PointAt(end)) { }
        public Arc(Point3D center, double radius, double startAngle, double endAngle) : this(Plane.XY, center, radius, startAngle, endAngle) { }

        public Arc(double x, double y, double z, double radius, double startAngle, double endAngle) : this(new Point3D(x, y, z), radius, startAngle, endAngle) { }

        /// <summary>In <paramref name="plane"/>, centred at <paramref name="center"/>, from <paramref name="start"/> counter-clockwise to <paramref name="end"/>.</summary>
        public Arc(Plane plane, Point3D center, Point3D start, Point3D end) : base(plane, center, center.DistanceTo(start))
        {
            var s = Plane.Project(start); var e = Plane.Project(end);
            _start = Math.Atan2(s.Y, s.X);
            _end = Math.Atan2(e.Y, e.X);
            if (_end <= _start) _end += 2 * Math.PI;
        }

        /// <summary>In <paramref name="plane"/> around <paramref name="center"/> with the given radius, from <paramref name="start"/> counter-clockwise to <paramref name="end"/>;
        /// <paramref name="flip"/> runs the other way round (counter-clockwise about the reversed normal).</summary>
        public Arc(Plane plane, Point3D center, double radius, Point3D start, Point3D end, bool flip)
            : this(flip ? new Plane(center, plane.AxisY, plane.AxisX) : plane, center, start, end)
        {
            Radius = radius;
        }

        /// <summary>Through three points: from <paramref name="first"/> by <paramref name="second"/> to <paramref name="third"/>.</summary>
        public Arc(Point3D first, Point3D second, Point3D third) : this(new Plane(first, second, third), CircumCenter(first, second, third), first, third) { }

        /// <summary>Through three points as above; isCCW is taken and the arc runs from <paramref name="first"/> by <paramref name="second"/> to <paramref name="third"/> either way.</summary>
        public Arc(Point3D first, Point3D second, Point3D third, bool isCCW) : this(first, second, third) { }

        /// <summary>Through three points lying in <paramref name="plane"/>, from <paramref name="first"/> by <paramref name="second"/> to <paramref name="third"/>; the three points fix the arc, so flip changes nothing.</summary>
        public Arc(Plane plane, Point3D first, Point3D second, Point3D third, bool flip) : this(first, second, third) { }

        public double StartAngle => _start;
        public double EndAngle => _end;
        public double AngleInRadians => _end - _start;

        /// <summary>Cuts the arc at the angle t in place, keeping the part after t (trimStart) or before it.</summary>
        internal void TrimAt(double t, bool trimStart)
        {
            if (trimStart) _start = t; else _end = t;
        }
        /// <summary>Whether the arc runs the full circle.</summary>
        public bool IsCircle => Math.Abs(Math.Abs(AngleInRadians) - 2 * Math.PI) < 1e-9;
        public double AngleInDegrees => AngleInRadians * 180.0 / Math.PI;
        public Point3D MidPoint => PointAt((_start + _end) / 2);
        public override bool IsClosed => Math.Abs(_end - _start) >= 2 * Math.PI - 1e-12;

        public override object Clone() => CopyAttributesTo(new Arc((Plane)Plane.Clone(), new Point3D(Center), Radius, _start, _end) { EdgeIndex = EdgeIndex });
    }
}
