// Stand-in for devDept Eyeshot's LinearPath: a polyline through its vertices; its parameter is the length walked from the first vertex.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class LinearPath : Entity, ICurve
    {
        public bool IsPoint => Length() <= 1e-9;
        public override Point3D[] Vertices { get; set; }
        public int EdgeIndex { get; set; } = -1;

        public LinearPath(IEnumerable<Point3D> vertices) { Vertices = vertices.ToArray(); }
        public LinearPath(params Point3D[] vertices) { Vertices = vertices; }

        /// <summary>The path's segments as lines, from start to end (zero-length ones left out).</summary>
        public Line[] ConvertToLines()
        {
            var lines = new List<Line>();
            for (int i = 0; i + 1 < Vertices.Length; i++)
                if (Vertices[i].DistanceTo(Vertices[i + 1]) > 0)
                    lines.Add(new Line(Vertices[i], Vertices[i + 1]));
            return lines.ToArray();
        }

        public Point3D StartPoint => Vertices[0];
        public Point3D EndPoint => Vertices[Vertices.Length - 1];
        public Vector3D StartTangent => SegmentDirection(0);
        public Vector3D EndTangent => SegmentDirection(Vertices.Length - 2);
        public Interval Domain => new Interval(0, Length());
        public bool IsClosed => Vertices.Length > 2 && StartPoint.DistanceTo(EndPoint) < 1e-9;

        private Vector3D SegmentDirection(int i)
        {
            var d = Vertices[i + 1] - Vertices[i];
            d.Normalize();
            return d;
        }

        public double Length()
        {
            double len = 0;
            for (int i = 1; i < Vertices.Length; i++) len += Vertices[i - 1].DistanceTo(Vertices[i]);
            return len;
        }

        // The segment holding length t and the length left on it.
        private int Locate(double t, out double along)
        {
            along = Math.Max(0, t);
            for (int i = 0; i < Vertices.Length - 1; i++)
            {
                double l = Vertices[i].DistanceTo(Vertices[i + 1]);
                if (along <= l || i == Vertices.Length - 2) return i;
                along -= l;
            }
            return 0;
        }

        public Point3D PointAt(double t)
        {
            int i = Locate(t, out double along);
            double l = Vertices[i].DistanceTo(Vertices[i + 1]);
            return l == 0 ? new Point3D(Vertices[i]) : Vertices[i] + (Vertices[i + 1] - Vertices[i]) * Math.Min(1, along / l);
        }

        public Vector3D TangentAt(double t) => SegmentDirection(Locate(t, out _));

        public void Reverse() => Array.Reverse(Vertices);

        public bool ClosestPointTo(Point3D point, out double t)
        {
            t = 0;
            double best = double.MaxValue, walked = 0;
            for (int i = 0; i < Vertices.Length - 1; i++)
            {
                var seg = new Segment3D(Vertices[i], Vertices[i + 1]);
                var q = seg.ClosestPointTo(point);
                double d = q.DistanceTo(point);
                if (d < best) { best = d; t = walked + Vertices[i].DistanceTo(q); }
                walked += seg.Length;
            }
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i < Vertices.Length; i++) Vertices[i] = transform * Vertices[i];
        }

        public Point3D[] ComputeTessellation(double chordalError) => Vertices.Select(v => new Point3D(v)).ToArray();

        /// <summary>The degree-1 curve through the vertices, parameter = length walked.</summary>
        public Curve GetNurbsForm()
        {
            var knots = new List<double> { 0 };
            double walked = 0;
            knots.Add(0);
            for (int i = 1; i < Vertices.Length; i++)
            {
                walked += Vertices[i - 1].DistanceTo(Vertices[i]);
                knots.Add(walked);
            }
            knots.Add(walked);
            return new Curve(1, knots.ToArray(), Vertices.Select(v => new Point4D(v, 1)).ToArray());
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override object Clone() => CopyAttributesTo(new LinearPath(Vertices.Select(v => (Point3D)v.Clone())) { EdgeIndex = EdgeIndex });
    }
}
