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

        /// <summary>A face's plane over a (u, v) domain (its loops are set by the caller).</summary>
        public PlanarSurface(PlanarSurf geometry, Interval domainU, Interval domainV) : base(geometry, domainU, domainV) { Plane = geometry.Plane; }

        public override void TransformBy(Transformation transform)
        {
            Plane.TransformBy(transform);
            if (Loops3D != null) foreach (var l in Loops3D) l.TransformBy(transform);
        }

        /// <summary>A copy with its own plane, domain and trimming loops.</summary>
        public override object Clone() => CopyAttributesTo(new PlanarSurface(new PlanarSurf((Plane)Plane.Clone()), (Interval)DomainU.Clone(), (Interval)DomainV.Clone())
        {
            Loops3D = Loops3D?.Select(l => (ICurve)((ICloneable)l).Clone()).ToArray(),
            Trimming = (Region)Trimming?.Clone(),
            FaceReversed = FaceReversed
        });
    }
}
