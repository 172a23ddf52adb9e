// Stand-in for devDept Eyeshot's Dimension: a dimension annotation entity (its text and lines are not built here).
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Dimension : Entity
    {
        public Dimension() { Vertices = new Point3D[0]; }
        public Dimension(IList<Point3D> vertices) { Vertices = new List<Point3D>(vertices).ToArray(); }

        /// <summary>The measured value the dimension shows.</summary>
        public double Distance { get; set; }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;
    }
}
