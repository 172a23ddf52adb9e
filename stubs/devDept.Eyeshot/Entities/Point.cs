// Stand-in for devDept Eyeshot's Point: a point entity drawn as a dot; also a curve of one point (sketches hold their points among their curves).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Point : Entity, ICurve
    {
        /// <summary>The point's one vertex.</summary>
        public Point3D Position { get => Vertices[0]; set => Vertices[0] = value; }
        public float Size { get; set; } = 1;

        public Point(Point3D position) { Vertices = new[] { position }; }
        public Point(Point3D position, float size) : this(position) { Size = size; }
        public Point(double x, double y, double z = 0) : this(new Point3D(x, y, z)) { }

        /// <summary>The point seen as a curve of one point: it starts and ends at its position, over the domain [0, 0].</summary>
        public Point3D StartPoint => Position;
        public Point3D EndPoint => Position;
        public Interval Domain => new Interval(0, 0);
        public Vector3D StartTangent => Vector3D.Zero;
        public Vector3D EndTangent => Vector3D.Zero;
        public bool IsClosed => true;
        public bool IsPoint => true;
        public int EdgeIndex { get; set; } = -1;

        public Point3D PointAt(double t) => Position;
        public Vector3D TangentAt(double t) => Vector3D.Zero;
        public double Length() => 0;
        public void Reverse() { }
        public bool ClosestPointTo(Point3D point, out double t) { t = 0; return true; }
        public Curve GetNurbsForm() => new Curve(1, new[] { new Point3D(Position), new Point3D(Position) });
        public Point3D[] ComputeTessellation(double chordalError) => new[] { new Point3D(Position) };

        public double X => Position.X;
        public double Y => Position.Y;
        public double Z => Position.Z;

        public override void TransformBy(Transformation transform) { Position.TransformBy(transform); }

        protected override IEnumerable<Point3D> GetBoxPoints() { yield return Position; }

        public override object Clone() => CopyAttributesTo(new Point((Point3D)Position.Clone(), Size));
    }
}
