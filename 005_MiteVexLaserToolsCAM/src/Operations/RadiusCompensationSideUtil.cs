/*
 * Reads a path's radius compensation side from its attributes, returning None when absent, and
 * turns a side, normal and tangent into a unit offset direction: Left gives normal × tangent, any
 * other side its negation.
 */
using System;

using devDept.Geometry;

using MiteVex.LaserTools.CAM.Attributes;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Operations {
  internal static class RadiusCompensationSideUtil {
    public static RadiusCompensationSide GetSide(Path path) {
      if (path == null || !path.Data.Attributes.TryGetAttribute(nameof(RadiusCompensationSide), out CAMAttribute a)
          || a == null || a.Value == null) {
        return RadiusCompensationSide.None;
      }

      return (RadiusCompensationSide)Convert.ToInt32(a.Value);
    }

    public static Vector3D GetSideDirection(RadiusCompensationSide side, Vector3D normal, Vector3D tangent)
    {
      if (side == RadiusCompensationSide.None || normal == null || tangent == null) {
        return null;
      }
      Vector3D cross = Vector3D.Cross(normal, tangent);

      // A near-zero cross product means the normal and tangent are parallel or zero-length, so no
      // direction exists.
      if (cross.Length < 1e-9) {
        return null;
      }
      cross.Normalize();    
      if (side == RadiusCompensationSide.Left) {
        return cross;
      }
      return -cross;
    }
  }
}
