// Stand-in for devDept Eyeshot's CylindricalSurface: a cylinder surface entity (axis plane and radius).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class CylindricalSurface : RevolvedSurface
    {
        public double Radius { get; set; }
        /// <summary>The angular span around the axis (the U domain, radians).</summary>
        public Interval Angle => DomainU;
        public Vector3D Axis => Plane.AxisZ;
        public Point3D Center => Plane.Origin;

        public CylindricalSurface() { }
        public CylindricalSurface(Plane plane, double radius) : this(new CylindricalSurf(plane, radius), new Interval(0, 2 * Math.PI), new Interval(0, 1)) { }

        /// <summary>A face's cylinder over a (u, v) domain (its loops are set by the caller).</summary>
        public CylindricalSurface(CylindricalSurf geometry, Interval domainU, Interval domainV) : base(geometry, geometry.Plane, domainU, domainV) { Radius = geometry.Radius; }

        /// <summary>A copy with its own cylinder, domain and trimming loops.</summary>
        public override object Clone() => CopyBoundsTo(new CylindricalSurface(new CylindricalSurf((Plane)Plane.Clone(), Radius), (Interval)DomainU.Clone(), (Interval)DomainV.Clone()));

        /// <summary>A Brep of one face on the cylinder: a face's surface bounded as any surface (by its loops, else its domain), one
        /// made from a plane and radius alone untrimmed (it holds no trimming loops).</summary>
        public override Brep ConvertToBrep() => Trimming != null || Loops3D?.Length > 0 ? base.ConvertToBrep() :
            new Brep(new Point3D[0], new Brep.Edge[0], new[] { new Brep.Face(new CylindricalSurf((Plane)Plane.Clone(), Radius), new Brep.Loop[0], true) });
    }
}
