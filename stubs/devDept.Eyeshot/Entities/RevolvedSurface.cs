// Stand-in for devDept Eyeshot's RevolvedSurface: a surface made by revolving a curve about an axis.
using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class RevolvedSurface : Surface
    {
        public RevolvedSurface() { }

        /// <summary>A surface of revolution over a (u, v) domain, u the angle about the plane's Z axis: the profile is its line
        /// over the v domain at the first angle (the cylinder's and cone's profiles are straight).</summary>
        protected RevolvedSurface(AnalyticSurf geometry, Plane plane, Interval domainU, Interval domainV) : base(geometry, domainU, domainV)
        {
            Plane = plane;
            Generatrix = new Line(geometry.PointAt(domainU.Min, domainV.Min), geometry.PointAt(domainU.Min, domainV.Max));
        }

        /// <summary>The axis frame: AxisZ is the axis of revolution, Origin a point on it.</summary>
        public Plane Plane { get; set; }

        /// <summary>The revolved profile curve.</summary>
        public ICurve Generatrix { get; set; }

        /// <summary>The seam where the surface closes along U: the profile at the start angle (null without a profile).</summary>
        public ICurve SeamU => Generatrix;

        /// <summary>The seam along V: a revolved surface closes only around its axis, so it has none.</summary>
        public ICurve SeamV => null;

        /// <summary>Moves the surface, its loops and its profile (the plane is its geometry's own).</summary>
        public override void TransformBy(Transformation transform)
        {
            base.TransformBy(transform);
            (Generatrix as Entity)?.TransformBy(transform);
        }

        /// <summary>The copy's domain, trimming loops and side, as the surface's.</summary>
        protected T CopyBoundsTo<T>(T copy) where T : Surface
        {
            copy.Loops3D = Loops3D?.Select(l => (ICurve)((ICloneable)l).Clone()).ToArray();
            copy.Trimming = (Region)Trimming?.Clone();
            copy.FaceReversed = FaceReversed;
            return CopyAttributesTo(copy);
        }
    }
}
