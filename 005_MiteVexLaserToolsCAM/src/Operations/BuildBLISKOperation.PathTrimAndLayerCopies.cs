/*
 * Trims toolpaths against a contour, and provides small helpers that copy BLISK layers and their
 * data. TrimPath walks the path segments in order and tests each one against a capsule of the
 * given radius around every contour segment. The first hit gives a point on that path segment, and
 * a running hit count decides whether the segment's start point lies between crossings and is
 * kept. The layer helpers copy a layer bound to this operation, store a layer's result in
 * OffsetLayers under its LayerIndex, and copy layer data bound to the BLISKLayers entry with the
 * same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.Core.Geometry.Wrapped;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects3D;
using Vector3D = MiteVex.MathLib.Vector3D;

namespace MiteVex.LaserTools.CAM.Operations
{
	public partial class BuildBLISKOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation, IAxisNormalProviderParent
	{
        /// <summary>
        /// Trims a path against a contour, keeping the points where the path crosses the
        /// contour's capsule of the given radius and the points that lie between crossings.
        /// </summary>
        protected Polyline3D TrimPath(Polyline<Vector3D> path, LinearPath contour, Dictionary<double, HeightAngleLookup> lookup, double radius = 0.1)
        {
            try
            {
                var contourStrip = new LineStrip3D(contour.Vertices.ToList()
                    .ConvertAll(cp => new Vector3D(cp.X, cp.Y, cp.Z)).ToArray());

                LineSegment3D pathSegment, contourSegment;
                var trimmedPoints = new List<Vector3D>();
                bool intersected = false;
                int intersectionCount = 0;
                List<double> parameters = null;

                // Each step only tests the segment ending at point i.
                for (int i = 1; i < path.Points.Length; i++)
                {
                    for (int j = 0; j < contourStrip.Curves.Count; j++)
                    {
                        pathSegment = new LineSegment3D(path.Points[i - 1], path.Points[i]);
                        contourSegment = (LineSegment3D)contourStrip.Curves[j];
                        parameters = IntersectionUtil.IntersectLineAndCapsule(pathSegment, contourSegment, radius);

                        if (parameters != null && parameters.Count > 0)
                        {
                            intersectionCount++;
                            intersected = true;

                            // With three parameters the middle one is evaluated; otherwise the
                            // first parameter gives the point on the path segment.
                            if (parameters.Count == 3)
                                trimmedPoints.Add(((Line<Vector3D>)pathSegment).EvaluateCurve(parameters[parameters.Count / 2]));
                            else
                                trimmedPoints.Add(((Line<Vector3D>)pathSegment).EvaluateCurve(parameters.First()));

                            // Only the first contour segment hit counts for this path segment, so
                            // each path segment adds at most one crossing.
                            break;
                        }
                    }

                    // An odd count means the path is between crossings, so the segment's start
                    // point is kept. For example, hits on the segments ending at points 1 and 3,
                    // and none on the one ending at 2, yield hit, point 1, hit.
                    if (!intersected && intersectionCount % 2 != 0)
                        trimmedPoints.Add(path.Points[i - 1]);

                    intersected = false;
                }

                // Distinct drops repeated points and keeps them in first-occurrence order.
                return new Polyline3D(trimmedPoints.Distinct().ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception("Could not trim toolpaths", ex);
            }
        }

        protected static bool DEBUG_PRINT = true;

        protected static bool DEBUG_PRINT_VERBOSE = false;

        private static double LargestChangeRate = 0;

        private BLISKLayer CreateLayerCopy(BLISKLayer bl)
        {
            return new BLISKLayer(bl, this);
        }

        private void AddLayerResult(BLISKLayer set)
        {
            OffsetLayers.Add(set.LayerIndex, set.Result);
        }

        private LayerData CopyLayerData(KeyValuePair<int, LayerData> kvp)
        {
            return kvp.Value.Copy(BLISKLayers[kvp.Key]);
        }
    }
}
