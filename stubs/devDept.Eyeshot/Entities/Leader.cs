// Stand-in for devDept Eyeshot's Leader: an annotation polyline from the pointed-at point to its label, with an arrowhead at the start.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Leader : Entity
    {
        public Leader(Plane plane, IList<Point3D> vertices) { Plane = plane; Vertices = vertices.ToArray(); }

        public Plane Plane { get; set; }
        public arrowheadType Arrowhead { get; set; }
        public double ArrowheadSize { get; set; }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        /// <summary>The leader's segments as lines, in order (the arrowhead is not built).</summary>
        public Entity[] Explode()
        {
            var lines = new List<Entity>();
            for (int i = 0; i + 1 < Vertices.Length; i++)
                lines.Add(CopyAttributesTo(new Line(new Point3D(Vertices[i]), new Point3D(Vertices[i + 1]))));
            return lines.ToArray();
        }

        public override object Clone() => CopyAttributesTo(new Leader(new Plane(Plane), Vertices.Select(v => new Point3D(v)).ToList()) { Arrowhead = Arrowhead, ArrowheadSize = ArrowheadSize });
    }
}
