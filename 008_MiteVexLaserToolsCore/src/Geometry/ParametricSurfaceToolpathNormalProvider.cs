/*
 * Supplies normals from a single Eyeshot Surface. GetNormalForPoint finds the surface parameters
 * closest to the point and returns the normal there only when that surface point lies within
 * maxFaceDist, else Vector3d.Zero. ContainsPoint tests the point against a box around the supplied
 * vertices.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class ParametricSurfaceToolpathNormalProvider : IToolpathNormalProvider
    {
        public ParametricSurfaceToolpathNormalProvider(Surface face, IEnumerable<Vector3d> boundsVertices, double expandBoundsBy = 0)
        {
            Face = face;
            // With null vertices, Bounds keeps its default value, and the box grows only for a
            // positive expandBoundsBy.
            if (boundsVertices != null)
            {
                var bounds = BoundsUtil.Bounds(boundsVertices);
                if (expandBoundsBy > 0)
                {
                    bounds.Expand(expandBoundsBy);
                }
                Bounds = bounds;
            }
        }

        public Surface Face { get; }
        public AxisAlignedBox3d Bounds { get; }
        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            var p = point.ToEyeshotPoint();
            Face.ClosestPointTo(p, out double u, out double v);
            if (Face.PointAt(u, v).DistanceTo(p) < maxFaceDist)
            {
                return Face.NormalAt(u, v).ToVector3d();
            }
            return Vector3d.Zero;

        }

        public bool ContainsPoint(Vector3d point)
        {
            return Bounds.Contains(point);
        }
    }
}
