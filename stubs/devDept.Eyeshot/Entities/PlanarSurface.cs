// Stand-in for devDept Eyeshot's PlanarSurface: a flat surface entity.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class PlanarSurface : Surface
    {
        public Plane Plane { get; set; } = Plane.XY;

        public PlanarSurface() { }
        public PlanarSurface(Plane plane) { Plane = plane; Geometry = new PlanarSurf(plane); }

        public override void TransformBy(Transformation transform) { Plane.TransformBy(transform); }

        public override object Clone() => CopyAttributesTo(new PlanarSurface((Plane)Plane.Clone()));
    }
}
