// Stand-in for devDept Eyeshot's RadialDim: the radius of a circle, placed at a point (kept with its definition points, drawn by nobody).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class RadialDim : Dimension
    {
        public RadialDim(Circle circle, Point3D placePoint, double textHeight) : base(circle.Plane, new[] { circle.Center, placePoint }, textHeight) { Radius = circle.Radius; }

        public double Radius { get; }
    }
}
