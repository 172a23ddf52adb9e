// Stand-in for devDept Eyeshot's Point: a point entity drawn as a dot.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Point : Entity
    {
        public Point3D Position { get; set; }
        public float Size { get; set; } = 1;

        public Point(Point3D position) { Position = position; }
        public Point(Point3D position, float size) { Position = position; Size = size; }
        public Point(double x, double y, double z = 0) : this(new Point3D(x, y, z)) { }

        /// <summary>The point seen as a curve of one point: it starts and ends at its position, over the domain [0, 0].</summary>
        public Point3D StartPoint => Position;
        public Point3D EndPoint => Position;
        public Interval Domain => new Interval(0, 0);

        public double X => Position.X;
        public double Y => Position.Y;
        public double Z => Position.Z;

        public override void TransformBy(Transformation transform) { Position = transform * Position; }

        protected override IEnumerable<Point3D> GetBoxPoints() { yield return Position; }

        public override object Clone() => CopyAttributesTo(new Point((Point3D)Position.Clone(), Size));
    }
}
