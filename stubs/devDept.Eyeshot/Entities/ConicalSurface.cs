// Stand-in for devDept Eyeshot's ConicalSurface: a cone surface entity (axis plane, radius at the plane, half angle).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class ConicalSurface : Surface
    {
        public Plane Plane { get; set; } = Plane.XY;
        public double Radius { get; set; }
        public double HalfAngle { get; set; }
        public Vector3D Axis => Plane.AxisZ;
        public Point3D Tip => new ConicalSurf(Plane, Radius, HalfAngle).Tip;

        public ConicalSurface() { }
        public ConicalSurface(Plane plane, double radius, double halfAngle)
        {
            Plane = plane; Radius = radius; HalfAngle = halfAngle;
            Geometry = new ConicalSurf(plane, radius, halfAngle);
            DomainU = new Interval(0, 2 * Math.PI);
        }

        public override void TransformBy(Transformation transform) { Plane.TransformBy(transform); }

        public override object Clone() => CopyAttributesTo(new ConicalSurface((Plane)Plane.Clone(), Radius, HalfAngle));
    }
}
