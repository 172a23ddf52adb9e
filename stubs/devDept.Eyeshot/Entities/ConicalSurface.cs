// Stand-in for devDept Eyeshot's ConicalSurface: a cone surface entity (axis plane, radius at the plane, half angle).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class ConicalSurface : RevolvedSurface
    {
        public double Radius { get; set; }
        public double HalfAngle { get; set; }
        public Vector3D Axis => Plane.AxisZ;
        public Point3D Tip => new ConicalSurf(Plane, Radius, HalfAngle).Tip;

        public ConicalSurface() { }
        public ConicalSurface(Plane plane, double radius, double halfAngle) : this(new ConicalSurf(plane, radius, halfAngle), new Interval(0, 2 * Math.PI), new Interval(0, 1)) { }

        /// <summary>A face's cone over a (u, v) domain (its loops are set by the caller).</summary>
        public ConicalSurface(ConicalSurf geometry, Interval domainU, Interval domainV) : base(geometry, geometry.Plane, domainU, domainV)
        {
            Radius = geometry.Radius; HalfAngle = geometry.HalfAngle;
        }

        /// <summary>A copy with its own cone, domain and trimming loops.</summary>
        public override object Clone() => CopyBoundsTo(new ConicalSurface(new ConicalSurf((Plane)Plane.Clone(), Radius, HalfAngle), (Interval)DomainU.Clone(), (Interval)DomainV.Clone()));
    }
}
