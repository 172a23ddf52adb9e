// Stand-in for devDept Eyeshot's AngularDim: the angle between two lines, or of an arc from its centre (the plane's origin) (kept with its definition points, drawn by nobody).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class AngularDim : Dimension
    {
        public AngularDim(Plane plane, Line first, Line second, Point3D quadrantPoint, Point3D placePoint, double textHeight)
            : base(plane, new[] { first.StartPoint, first.EndPoint, second.StartPoint, second.EndPoint, quadrantPoint, placePoint }, textHeight)
        {
            Angle = Vector3D.AngleBetween(first.EndPoint - first.StartPoint, second.EndPoint - second.StartPoint);
        }

        public AngularDim(Plane plane, Point3D startPoint, Point3D endPoint, Point3D placePoint, double textHeight)
            : base(plane, new[] { startPoint, endPoint, placePoint }, textHeight)
        {
            Angle = Vector3D.AngleBetween(startPoint - plane.Origin, endPoint - plane.Origin);
        }

        /// <summary>The measured angle in radians.</summary>
        public double Angle { get; }
    }
}
