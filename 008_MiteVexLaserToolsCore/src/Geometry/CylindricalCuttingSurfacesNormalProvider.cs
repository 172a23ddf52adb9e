/*
 * Gives toolpath normals from a list of cylindrical surfaces. For each query point it picks the
 * surface whose closest point lies nearest and returns that surface's frame Z axis; containment
 * compares the same nearest distance against ContainmentTol.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core.Conversions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class CylindricalCuttingSurfacesNormalProvider : IToolpathNormalProvider
    {

        public CylindricalCuttingSurfacesNormalProvider(List<CylindricalSurface> surfaces, double containmentTol = 0.1)
        {
            this.Surfaces = surfaces;
            ContainmentTol = containmentTol;
        }

        #region Properties

        public List<CylindricalSurface> Surfaces { get; protected set; }

        public double ContainmentTol { get; set; }

        public AxisAlignedBox3d Bounds { get; set; }
        #endregion

        public bool ContainsPoint(Vector3d point)
        {
            // Only the distance part of each tuple is used, and with an empty list Min throws.
            return Surfaces.Min((e) => (e.ClosestPointTo(EyeshotGeometry3.ToEyeshotPoint(point), out var cp), cp.DistanceTo(EyeshotGeometry3.ToEyeshotPoint(point))).Item2) < ContainmentTol;
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            // The normal is the nearest surface's plane Z axis, which is the same at every point
            // on that surface. Ties keep list order because OrderBy is stable, and the list must
            // be non-empty, since FirstOrDefault would otherwise yield null.
            return EyeshotGeometry3.ToVector3d(Surfaces.OrderBy(e => (e.ClosestPointTo(EyeshotGeometry3.ToEyeshotPoint(point), out var cp), cp.DistanceTo(EyeshotGeometry3.ToEyeshotPoint(point))).Item2).FirstOrDefault().Plane.AxisZ);
        }
        
    }
}
