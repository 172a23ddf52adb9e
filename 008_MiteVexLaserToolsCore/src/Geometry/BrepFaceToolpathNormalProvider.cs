/*
 * Gives toolpath normals from a Brep face. A box around the given points, grown by expandBoundsBy,
 * answers ContainsPoint. GetNormalForPoint tries the face's parametric surfaces and returns the
 * normal at the closest point of the first surface that lies within maxFaceDist, or Vector3d.Zero
 * when none does.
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
    public class BrepFaceToolpathNormalProvider
    {
        public BrepFaceToolpathNormalProvider(Brep.Face face, IEnumerable<Vector3d> pointsForBounds, double expandBoundsBy = 0)
        {
            Face = face;
            var bounds = g3.BoundsUtil.Bounds(pointsForBounds);
            bounds.Expand(expandBoundsBy);
            Bounds = bounds;
        }

        public AxisAlignedBox3d Bounds { get; }
        public Brep.Face Face { get; }

        public bool ContainsPoint(Vector3d point)
        {
            return this.Bounds.Contains(point);
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            //convert to eyeshot and back to avoid a lot of math
            var gProjPoint = point.ToEyeshotPoint();

            // Surfaces are tried in Face.Parametric order, and the first one within range wins
            // even if a later one lies closer.
            foreach (var p in this.Face.Parametric)
            {
                p.ClosestPointTo(gProjPoint, out double u, out double v);
                if (p.PointAt(u, v).DistanceTo(gProjPoint) < maxFaceDist)
                {
                    return p.NormalAt(u, v).ToVector3d();
                }
            }

            return Vector3d.Zero;
        }
    }
}
