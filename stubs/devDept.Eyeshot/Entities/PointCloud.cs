// Stand-in for devDept Eyeshot's PointCloud: an entity holding a set of (coloured) points.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class PointCloud : Entity
    {
        public enum natureType { Plain, Multicolor }

        public override Point3D[] Vertices { get; set; }
        public float PointSize { get; set; } = 1;
        public natureType Nature { get; set; }

        public PointCloud() { Vertices = new Point3D[0]; }
        public PointCloud(IList<Point3D> vertices) { Vertices = vertices.ToArray(); }
        public PointCloud(IList<Point3D> vertices, float pointSize) { Vertices = vertices.ToArray(); PointSize = pointSize; }
        public PointCloud(IList<Point3D> vertices, float pointSize, natureType nature) : this(vertices, pointSize) { Nature = nature; }

        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i < Vertices.Length; i++)
            {
                var p = transform * Vertices[i];
                if (Vertices[i] is PointRGB c) Vertices[i] = new PointRGB(p.X, p.Y, p.Z, c.R, c.G, c.B) { A = c.A };
                else Vertices[i] = p;
            }
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override object Clone() => CopyAttributesTo(new PointCloud(Vertices.Select(v => (Point3D)v.Clone()).ToArray(), PointSize, Nature));
    }
}
