// Stand-in for devDept Eyeshot's untrimmed planar surface of a PlanarSurf face geometry.
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public static class PlanarSurfExtensions
    {
        /// <summary>
        /// The plane's rectangle around the given edges (each sampled along its domain and projected onto the plane), as an
        /// untrimmed planar surface; also given out as untrimmed. With no edges, the unit square at the plane's origin.
        /// </summary>
        public static Surface GetUntrimmed(this PlanarSurf surf, IList<ICurve> edges, bool tight, out Surface untrimmed)
        {
            var plane = surf.Plane;
            double uMin = double.MaxValue, vMin = double.MaxValue, uMax = double.MinValue, vMax = double.MinValue;
            if (edges != null)
            {
                foreach (var edge in edges)
                {
                    if (edge == null) continue;
                    const int samples = 32;
                    for (int i = 0; i <= samples; i++)
                    {
                        var p = edge.PointAt(edge.Domain.ParameterAt((double)i / samples));
                        plane.Project(p, out double u, out double v);
                        uMin = Math.Min(uMin, u); uMax = Math.Max(uMax, u);
                        vMin = Math.Min(vMin, v); vMax = Math.Max(vMax, v);
                    }
                }
            }
            if (uMin > uMax) { uMin = vMin = 0; uMax = vMax = 1; }
            untrimmed = Surface.CreatePlanar(plane, plane.PointAt(uMin, vMin), plane.PointAt(uMax, vMax));
            return untrimmed;
        }
    }
}
