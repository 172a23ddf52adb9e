// Stand-in for devDept Eyeshot's Dimension: a dimension annotation entity (its text and lines are not built here).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Dimension : Entity
    {
        public Dimension() { Vertices = new Point3D[0]; }
        public Dimension(IList<Point3D> vertices) { Vertices = new List<Point3D>(vertices).ToArray(); }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        /// <summary>The dimension's lines: the polyline through its points (its text is not built here).</summary>
        public ICurve[] ConvertToCurves(object workspace) => Vertices.Length < 2 ? new ICurve[0] : new ICurve[] { new LinearPath(Vertices.Select(v => new Point3D(v))) };
    }
}
