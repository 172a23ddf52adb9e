/*
 * Offers static entry points that simplify point sequences by building a fresh Simplifier3D or
 * Simplifier2D per call and forwarding the points, tolerance and quality flag to it. The generic
 * overloads take caller-supplied equality and coordinate extractors; the typed overloads for
 * Vector2d, Vector3d and Point3D supply those from the point's own members and a distance-based
 * equality test. No state is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using devDept.Geometry;
using g3;

namespace MiteVex.LaserTools.Core.Util.SimplifyPolyline
{
    public class SimplificationHelpers
    {
        /// <summary>
        /// Each call builds its own simplifier, so calls share nothing; tolerance defaults to 1 and
        /// highestQuality to false.
        /// </summary>
        public static IList<T> Simplify<T>(
            IList<T> points,
            Func<T, T, bool> equalityChecker, 
            Func<T, double> xExtractor,
            Func<T, double> yExtractor,
            Func<T, double> zExtractor,
            double tolerance = 1,
            bool highestQuality = false
            )
        {
            var simplifier = new Simplifier3D<T>(equalityChecker, xExtractor, yExtractor, zExtractor);
            return simplifier.Simplify(points, tolerance, highestQuality);
        }

        /// <summary>
        /// Same as the overload above, but also hands back the BitArray map that the simplifier
        /// produces through its out parameter.
        /// </summary>
        public static IList<T> Simplify<T>(
           IList<T> points,
           Func<T, T, bool> equalityChecker,
           Func<T, double> xExtractor,
           Func<T, double> yExtractor,
           Func<T, double> zExtractor,
           out BitArray map,
           double tolerance = 1,
           bool highestQuality = false
           )
        {
            var simplifier = new Simplifier3D<T>(equalityChecker, xExtractor, yExtractor, zExtractor);
            return simplifier.Simplify(points, tolerance, highestQuality, out map);
        }
        /// <summary>
        /// Routes to the simplifier's SimplifyParallel instead of Simplify; the arguments and the
        /// map are passed the same way.
        /// </summary>
        public static IList<T> SimplifyParallel<T>(
                IList<T> points,
                Func<T, T, bool> equalityChecker,
                Func<T, double> xExtractor,
                Func<T, double> yExtractor,
                Func<T, double> zExtractor,
                out BitArray map,
                double tolerance = 1,
                bool highestQuality = false
                )
        {
            var simplifier = new Simplifier3D<T>(equalityChecker, xExtractor, yExtractor, zExtractor);
            return simplifier.SimplifyParallel(points, tolerance, highestQuality, out map);
        }
        /// <summary>
        /// Two coordinate extractors select Simplifier2D; the Vector2d overload below resolves here
        /// because it passes no z extractor.
        /// </summary>
        public static IList<T> Simplify<T>(
            IList<T> points,
            Func<T, T, bool> equalityChecker,
            Func<T, double> xExtractor,
            Func<T, double> yExtractor,
            double tolerance = 1,
            bool highestQuality = false
           )
        {
            var simplifier = new Simplifier2D<T>(equalityChecker, xExtractor, yExtractor);
            return simplifier.Simplify(points, tolerance, highestQuality);
        }
        public static IList<Vector2d> Simplify(
           IList<Vector2d> points,
           double pointEqualityTolerance,
           double tolerance = 1,
           bool highestQuality = false)
        {
            // Points count as equal when their distance is strictly below 5% of
            // pointEqualityTolerance, so 0.1 gives a threshold of 0.005 and points exactly 0.005
            // apart stay distinct.
            return Simplify(points,
                (p1, p2) => p1.Distance(p2)< pointEqualityTolerance*0.05,
                p => p.x,
                p => p.y,
                tolerance, 
                highestQuality);
        }

        public static IList<Vector3d> Simplify(
          IList<Vector3d> points,
          double pointEqualityTolerance,
          double tolerance = 1,
          bool highestQuality = false)
        {
            return Simplify(points,
                (p1, p2) => p1.Distance(p2) < pointEqualityTolerance * 0.05,
                p => p.x,
                p => p.y,
                p => p.z,
                tolerance,
                highestQuality);
        }
        public static IList<Point3D> Simplify(
         IList<Point3D> points,
         double pointEqualityTolerance,
         double tolerance = 1,
         bool highestQuality = false)
        {
            // Point3D uses DistanceTo and the capitalised X, Y, Z members, otherwise matching the
            // Vector3d overload with the same 5% equality threshold.
            return Simplify(points,
                (p1, p2) => p1.DistanceTo(p2) < pointEqualityTolerance * 0.05,
                p => p.X,
                p => p.Y,
                p => p.Z,
                tolerance,
                highestQuality);
        }
        public static IList<Vector3d> SimplifyParallel(
                IList<Vector3d> points,
                double pointEqualityTolerance,
                double tolerance = 1,
                bool highestQuality = false)
        {
            // The map from the parallel run is discarded via out var _, so callers that need it
            // must use the generic overload.
            return SimplifyParallel(points,
                (p1, p2) => p1.Distance(p2)< pointEqualityTolerance * 0.05,
                p => p.x,
                p => p.y,
                p => p.z,
                out var _,
                tolerance,
                highestQuality);
        }
        public static IList<Point3D> SimplifyParallel(
                IList<Point3D> points,
            double pointEqualityTolerance,
            double tolerance = 1,
            bool highestQuality = false)
        {
            // Point3D counterpart of the parallel overload above, also dropping the map.
            return SimplifyParallel(points,
                (p1, p2) => p1.DistanceTo(p2) < pointEqualityTolerance * 0.05,
                p => p.X,
                p => p.Y,
                p => p.Z,
                out var _,
                tolerance,
                highestQuality);
        }
    }
}
