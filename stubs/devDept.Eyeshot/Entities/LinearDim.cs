// Stand-in for devDept Eyeshot's LinearDim: the distance of two points along a plane's X axis (kept with its definition points, drawn by nobody).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class LinearDim : Dimension
    {
        public LinearDim(Plane plane, Point3D start, Point3D end, Point3D placePoint, double textHeight) : base(plane, new[] { start, end, placePoint }, textHeight) { }

        /// <summary>The measured distance: the points' offset along the plane's X axis.</summary>
        public double Value => Math.Abs(Vector3D.Dot(Vertices[1] - Vertices[0], Plane.AxisX));
    }
}
