// Stand-in for devDept Eyeshot's EllipticalArc: the part of an ellipse between two parameters (angles of the parametric form).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class EllipticalArc : Ellipse
    {
        public EllipticalArc(Plane plane, Point3D center, double radiusX, double radiusY, double startParam, double endParam) : base(plane, center, radiusX, radiusY)
        {
            _start = startParam;
            _end = endParam;
        }

        public EllipticalArc(Point3D center, double radiusX, double radiusY, double startParam, double endParam) : this(Plane.XY, center, radiusX, radiusY, startParam, endParam) { }

        /// <summary>From parameter 0 to endParam.</summary>
        public EllipticalArc(Point3D center, double radiusX, double radiusY, double endParam) : this(center, radiusX, radiusY, 0, endParam) { }

        public override object Clone() => CopyAttributesTo(new EllipticalArc((Plane)Plane.Clone(), new Point3D(Center), RadiusX, RadiusY, _start, _end) { EdgeIndex = EdgeIndex });
    }
}
