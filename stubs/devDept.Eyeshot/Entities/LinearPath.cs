// Stand-in for devDept Eyeshot's LinearPath: a polyline curve entity; its parameter is the length run along it from the first vertex.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class LinearPath : Entity, ICurve
    {
        public override Point3D[] Vertices { get; set; }
        public int EdgeIndex { get; set; } = -1;

        public LinearPath() { Vertices = new Point3D[0]; }
        public LinearPath(IList<Point3D> vertices) { Vertices = vertices.ToArray(); }
        public LinearPath(params Point3D[] vertices) { Vertices = vertices; }
        public LinearPath(int count) { Vertices = new Point3D[count]; }

        public Point3D StartPoint => Vertices[0];
        public Point3D EndPoint => Vertices[Vertices.Length - 1];
        public Vector3D StartTangent => Seg(0);
        public Vector3D EndTangent => Seg(Vertices.Length - 2);
        public Interval Domain => new Interval(0, Length());
        public bool IsClosed => Vertices.Length > 2 && StartPoint.DistanceTo(EndPoint) < 1e-9;

        private Vector3D Seg(int i)
        {
            var v = Vertices[i + 1] - Vertices[i];
            v.Normalize();
            return v;
        }

        /// <summary>Index of the segment holding parameter t and the length left on it.</summary>
        private int Locate(double t, out double rest)
        {
            rest = t;
            for (int i = 0; i < Vertices.Length - 1; i++)
            {
                double l = Vertices[i].DistanceTo(Vertices[i + 1]);
                if (rest <= l || i == Vertices.Length - 2) return i;
                rest -= l;
            }
            return 0;
        }

        public Point3D PointAt(double t)
        {
            if (Vertices.Length == 1) return new Point3D(Vertices[0]);
            int i = Locate(t, out double rest);
            double l = Vertices[i].DistanceTo(Vertices[i + 1]);
            return l == 0 ? new Point3D(Vertices[i]) : Vertices[i] + (Vertices[i + 1] - Vertices[i]) * (rest / l);
        }

        public Vector3D TangentAt(double t) => Seg(Locate(t, out _));

        public double Length()
        {
            double len = 0;
            for (int i = 0; i < Vertices.Length - 1; i++) len += Vertices[i].DistanceTo(Vertices[i + 1]);
            return len;
        }

        public void Reverse() => Array.Reverse(Vertices);

        public bool ClosestPointTo(Point3D point, out double t)
        {
            double best = double.MaxValue, run = 0;
            t = 0;
            for (int i = 0; i < Vertices.Length - 1; i++)
            {
                var d = Vertices[i + 1] - Vertices[i];
                double l2 = d.LengthSquared, l = Math.Sqrt(l2);
                double s = l2 == 0 ? 0 : Math.Max(0, Math.Min(1, Vector3D.Dot(point - Vertices[i], d) / l2));
                double dist = Point3D.DistanceSquared(Vertices[i] + d * s, point);
                if (dist < best) { best = dist; t = run + s * l; }
                run += l;
            }
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i < Vertices.Length; i++) Vertices[i] = transform * Vertices[i];
        }

        public Curve GetNurbsForm() => new Curve(1, Vertices);

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override object Clone() => CopyAttributesTo(new LinearPath(Vertices.Select(v => (Point3D)v.Clone()).ToArray()) { EdgeIndex = EdgeIndex });
    }
}
