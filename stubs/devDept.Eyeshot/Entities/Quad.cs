// Stand-in for devDept Eyeshot's Quad: a four-cornered planar face entity.
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Quad : Entity
    {
        public Quad() { Vertices = new Point3D[0]; }
        public Quad(IList<Point3D> vertices) { Vertices = new List<Point3D>(vertices).ToArray(); }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;
    }
}
