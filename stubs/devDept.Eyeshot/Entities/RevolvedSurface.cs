// Stand-in for devDept Eyeshot's RevolvedSurface: a surface made by revolving a curve about an axis.
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class RevolvedSurface : Surface
    {
        /// <summary>The axis frame: AxisZ is the axis of revolution, Origin a point on it.</summary>
        public Plane Plane { get; set; }

        /// <summary>The revolved profile curve.</summary>
        public ICurve Generatrix { get; set; }

        /// <summary>The seam where the surface closes along U: the profile at the start angle (null without a profile).</summary>
        public ICurve SeamU => Generatrix;

        /// <summary>The seam along V: a revolved surface closes only around its axis, so it has none.</summary>
        public ICurve SeamV => null;
    }
}
