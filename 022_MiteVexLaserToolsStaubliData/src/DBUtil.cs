/*
 * Converts a frame's roll-pitch-yaw from radians to degrees, so π/2 becomes 90, and resets the key
 * counters of all six Staubli data element types.
 */
using System;
using Core = MiteVex.LaserTools.Core;
using devDept.Geometry;

namespace MiteVex.LaserTools.StaubliData
{
  public static class DBUtil
  {
    public static Vector3D GetAngles(Core.Geometry.Frame f)
    {
      var angles = f.GetRollPitchYaw();
      angles.X *= 180.0 / Math.PI;
      angles.Y *= 180.0 / Math.PI;
      angles.Z *= 180.0 / Math.PI;

      return angles;
    }

    public static void ResetDataKeys()
    {
      Frame.ResetKey();
      JointConfigA.ResetKey();
      JointConfigB.ResetKey();
      Point.ResetKey();
      Tool.ResetKey();
      Speed.ResetKey();
    }
  }
}
