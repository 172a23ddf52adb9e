// Stand-in for devDept Eyeshot's Plane: an origin and a right-handed unit frame (AxisX, AxisY, AxisZ = normal).
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Plane : ICloneable
    {
        private Point3D _origin;
        private Vector3D _axisX, _axisY, _axisZ;

        /// <summary>The world XY plane.</summary>
        public Plane() : this(new Point3D(), Vector3D.AxisX, Vector3D.AxisY) { }

        /// <summary>Through <paramref name="origin"/> with the given normal; the X axis is chosen from the normal.</summary>
        public Plane(Point3D origin, Vector3D normal)
        {
            var z = new Vector3D(normal);
            z.Normalize();
            // The X axis is the world axis least aligned with the normal, made orthogonal to it.
            double ax = Math.Abs(z.X), ay = Math.Abs(z.Y), az = Math.Abs(z.Z);
            var pick = ax <= ay && ax <= az ? Vector3D.AxisX : ay <= az ? Vector3D.AxisY : Vector3D.AxisZ;
            var y = Vector3D.Cross(z, pick);
            y.Normalize();
            var x = Vector3D.Cross(y, z);
            Set(origin, x, y, z);
        }

        /// <summary>Through <paramref name="origin"/> spanned by two directions (<paramref name="yDirection"/> is made orthogonal to <paramref name="xAxis"/>).</summary>
        public Plane(Point3D origin, Vector3D xAxis, Vector3D yDirection)
        {
            var x = new Vector3D(xAxis);
            x.Normalize();
            var z = Vector3D.Cross(xAxis, yDirection);
            z.Normalize();
            var y = Vector3D.Cross(z, x);
            Set(origin, x, y, z);
        }

        /// <summary>Through three points: origin at the first, X toward the second.</summary>
        public Plane(Point3D p0, Point3D p1, Point3D p2) : this(p0, p1 - p0, p2 - p0) { }

        /// <summary>From the equation a x + b y + c z + d = 0.</summary>
        public Plane(double a, double b, double c, double d)
            : this(new Point3D(-a * d / (a * a + b * b + c * c), -b * d / (a * a + b * b + c * c), -c * d / (a * a + b * b + c * c)), new Vector3D(a, b, c)) { }

        public Plane(Plane other) { Set(other.Origin, other.AxisX, other.AxisY, other.AxisZ); }

        private void Set(Point3D origin, Vector3D x, Vector3D y, Vector3D z)
        {
            _origin = new Point3D(origin);
            _axisX = new Vector3D(x);
            _axisY = new Vector3D(y);
            _axisZ = new Vector3D(z);
        }

        public static Plane XY => new Plane();
        public static Plane YZ => new Plane(new Point3D(), Vector3D.AxisY, Vector3D.AxisZ);
        public static Plane ZX => new Plane(new Point3D(), Vector3D.AxisZ, Vector3D.AxisX);
        public static Plane XZ => new Plane(new Point3D(), Vector3D.AxisX, Vector3D.AxisZ);

        public Point3D Origin { get => _origin; set => _origin = value; }
        public Vector3D AxisX { get => _axisX; set => _axisX = value; }
        public Vector3D AxisY { get => _axisY; set => _axisY = value; }
        public Vector3D AxisZ { get => _axisZ; set => _axisZ = value; }
        public Vector3D Normal => _axisZ;

        /// <summary>The line two planes meet in, as a unit segment from its point nearest the world origin along the normals' cross product; false for parallel planes.</summary>
        public static bool Intersection(Plane a, Plane b, out Segment3D line)
        {
            var d = Vector3D.Cross(a.Normal, b.Normal);
            double dd = Vector3D.Dot(d, d);
            if (dd < 1e-24)
            {
                line = null;
                return false;
            }
            double ha = Vector3D.Dot(a.Normal, a.Origin.AsVector), hb = Vector3D.Dot(b.Normal, b.Origin.AsVector);
            var p = (Vector3D.Cross(b.Normal, d) * ha + Vector3D.Cross(d, a.Normal) * hb) / dd;
            var dir = d / Math.Sqrt(dd);
            line = new Segment3D(new Point3D(p.X, p.Y, p.Z), new Point3D(p.X + dir.X, p.Y + dir.Y, p.Z + dir.Z));
            return true;
        }

        /// <summary>a, b, c, d of a x + b y + c z + d = 0 (a, b, c the unit normal).</summary>
        public PlaneEquation Equation => new PlaneEquation(_axisZ.X, _axisZ.Y, _axisZ.Z, -Vector3D.Dot(_axisZ, _origin.AsVector));

        /// <summary>Signed distance along the normal.</summary>
        public double DistanceTo(Point3D p) => Vector3D.Dot(p - _origin, _axisZ);

        /// <summary>Plane coordinates of the point's projection.</summary>
        public Point2D Project(Point3D p)
        {
            var d = p - _origin;
            return new Point2D(Vector3D.Dot(d, _axisX), Vector3D.Dot(d, _axisY));
        }

        public void Project(Point3D p, out double u, out double v)
        {
            var q = Project(p);
            u = q.X; v = q.Y;
        }

        /// <summary>The point closest to <paramref name="p"/> on the plane, in 3D.</summary>
        public Point3D ProjectPoint(Point3D p) => p - _axisZ * DistanceTo(p);

        public Point3D PointAt(double u, double v) => _origin + _axisX * u + _axisY * v;
        public Point3D PointAt(Point2D uv) => PointAt(uv.X, uv.Y);

        public void Flip()
        {
            _axisY = -_axisY;
            _axisZ = -_axisZ;
        }

        public void Translate(Vector3D delta) => _origin = _origin + delta;
        public void Translate(double dx, double dy, double dz) => Translate(new Vector3D(dx, dy, dz));

        /// <summary>Turns the plane by the angle (radians) about the axis through the world origin.</summary>
        public void Rotate(double angle, Vector3D axis) => TransformBy(new Rotation(angle, axis));

        public void TransformBy(Transformation t)
        {
            _origin = t * _origin;
            _axisX = t * _axisX; _axisX.Normalize();
            _axisY = t * _axisY; _axisY.Normalize();
            _axisZ = t * _axisZ; _axisZ.Normalize();
        }

        public virtual object Clone() => new Plane(this);

        public override string ToString() => $"Origin {_origin} Normal {_axisZ}";
    
        /// <summary>The plane through the origin with the given normal.</summary>
        public Plane(Vector3D normal) : this(new Point3D(), normal) { }
    }
}
