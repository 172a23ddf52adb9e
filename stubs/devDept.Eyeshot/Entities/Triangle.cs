// Stand-in for devDept Eyeshot's Triangle: a three-cornered planar face entity (a drawing's 3D face of three corners).
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Triangle : Entity
    {
        public Triangle(Point3D first, Point3D second, Point3D third) { Vertices = new[] { first, second, third }; }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;
    }
}
