// Stand-in for devDept Eyeshot's DiametricDim: the diameter of a circle, placed at a point (kept with its definition points, drawn by nobody).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class DiametricDim : Dimension
    {
        public DiametricDim(Circle circle, Point3D placePoint, double textHeight) : base(circle.Plane, new[] { circle.Center, placePoint }, textHeight) { Diameter = circle.Diameter; }

        public double Diameter { get; }
    }
}
