// Stand-in for devDept Eyeshot's CylindricalSurface: a cylinder surface entity (axis plane and radius).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class CylindricalSurface : Surface
    {
        public Plane Plane { get; set; } = Plane.XY;
        public double Radius { get; set; }
        /// <summary>The angular span around the axis (the U domain, radians).</summary>
        public Interval Angle => DomainU;
        public Vector3D Axis => Plane.AxisZ;
        public Point3D Center => Plane.Origin;

        public CylindricalSurface() { }
        public CylindricalSurface(Plane plane, double radius) { Plane = plane; Radius = radius; Geometry = new CylindricalSurf(plane, radius); DomainU = new Interval(0, 2 * Math.PI); }

        public override void TransformBy(Transformation transform) { Plane.TransformBy(transform); }

        public override object Clone() => CopyAttributesTo(new CylindricalSurface((Plane)Plane.Clone(), Radius));

        /// <summary>A Brep of one face on the cylinder (untrimmed: the entity holds no trimming loops).</summary>
        public override Brep ConvertToBrep() =>
            new Brep(new Point3D[0], new Brep.Edge[0], new[] { new Brep.Face(new CylindricalSurf((Plane)Plane.Clone(), Radius), new Brep.Loop[0], true) });
    }
}
