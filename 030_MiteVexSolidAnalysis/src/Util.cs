/*
 * Small geometry helpers: inclusive box containment tests, point-to-line distance, and a series of
 * planes interpolated between two end planes.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;

namespace MiteVex.SolidAnalysis
{
  public static class Util
  {
    public static bool BoxContainsPoint(Point3D boxMin, Point3D boxMax, Point3D point)
    {
      return point.X >= boxMin.X && point.X <= boxMax.X && point.Y >= boxMin.Y && point.Y <= boxMax.Y && point.Z >= boxMin.Z && point.Z <= boxMax.Z;
    }

    /// <summary>
    /// Same inclusive test, with the box grown by tolerance on every side.
    /// </summary>
    public static bool BoxContainsPoint(Point3D boxMin, Point3D boxMax, Point3D point, double tolerance)
    {
      return point.X >= boxMin.X - tolerance && point.X <= boxMax.X + tolerance && point.Y >= boxMin.Y - tolerance && point.Y <= boxMax.Y + tolerance && point.Z >= boxMin.Z - tolerance && point.Z <= boxMax.Z + tolerance;
    }

    /// <summary>
    /// Distance from p to the closest point that l reports for it.
    /// </summary>
    public static double GetDistanceFromLine(Line l, Point3D p)
    {
      double param;
      l.ClosestPointTo(p, out param);
      return l.PointAt(param).DistanceTo(p);
    }

    /// <summary>
    /// Returns count planes evenly spaced from startPlane to endPlane. Origins are interpolated
    /// linearly, and normals are blended and then normalized, so count 3 gives fractions 0, 0.5 and
    /// 1. A count of 1 returns startPlane itself; zero or a negative count gives an empty list.
    /// </summary>
    public static List<Plane> BuildStepPlanes(Plane startPlane, Plane endPlane, int count)
    {
      if (startPlane == null || endPlane == null)
      {
        throw new ArgumentNullException();
      }

      if (count == 0)
      {
        return new List<Plane>();
      }

      if (count == 1)
      {
        return new List<Plane>() { startPlane };
      }

      double stepSize = 1.0 / (count - 1);

      Point3D start = startPlane.Origin;
      Point3D end = endPlane.Origin;

      Vector3D normStart = startPlane.AxisZ;
      Vector3D normEnd = endPlane.AxisZ;

      // The end normal is flipped when it points against the start normal, so the blended normal
      // turns through the smaller angle.
      if (Vector3D.Dot(normStart, normEnd) < 0)
      {
        normEnd = endPlane.AxisZ * -1;
      }

      List<Plane> planes = new List<Plane>();

      for (int i = 0; i < count; i++)
      {
        double percent = (stepSize * i);
        double pn = 1 - percent;
        Vector3D inter = (normStart * pn + normEnd * percent);
        inter.Normalize();
        Plane interp = new Plane((start * pn + end * percent), inter);

        planes.Add(interp);
      }

      return planes;
    }
  }
}
