/*
 * Finds intersection snaps among the selected items. Non-curve items are ignored, and fewer than
 * two curves gives an empty list. Every unordered pair of curves is intersected once. Each point
 * is tied to the first curve of its pair, with its parameter found on that curve, so a point where
 * three curves cross is returned once per pair.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.Core.SnapPointProvider
{
    internal static class IntersectionSnapProvider
    {
        public static List<SnapPoint> GetSnapPoints(SelectedItem[] items, Point mouseLocation)
        {
            List<SnapPoint> snapPoints = new List<SnapPoint>();
            List<ICurve> curves = new List<ICurve>();

            foreach (SelectedItem item in items)
            {
                ICurve curve = item.Item as ICurve;
                if (curve != null)
                    curves.Add(curve);
            }

            if(curves.Count < 2)
                return snapPoints;

            // j starts past i, so three curves give the pairs (0,1), (0,2) and (1,2).
            for (int i = 0; i < curves.Count - 1; i++)
            {
                for (int j = i + 1; j < curves.Count; j++)
                {
                    Point3D[] intersections = Utility.Intersection(curves[i], curves[j], 0, true);

                    if (intersections == null || intersections.Length == 0)
                        continue;

                    foreach (Point3D pt in intersections)
                    {
                        curves[i].ClosestPointTo(pt, out double point);

                        snapPoints.Add(new SnapPoint(pt, curves[i] as Entity, point, SnapModes.Intersections));
                    }
                }

            }

            return snapPoints;
        }
    }
}
