/*
 * Reduces a polyline to fewer points in two stages. An optional radial-distance filter picks
 * candidate indices, then an iterative Douglas-Peucker pass over those candidates marks which to
 * keep. Subclasses supply only the squared point and point-to-segment distances, so the base works
 * for any point type. All comparisons use squared values against the squared tolerance. Kept
 * points come back in input order, with a BitArray parallel to the input.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Util.SimplifyPolyline
{
    /// <summary>
    /// Polyline simplification over any point type: a radial-distance pass (skipped for the highest quality) followed by
    /// Douglas-Peucker, both against the tolerance. Points the equality checker calls equal to the last kept point are dropped.
    /// The first and last point are always kept.
    /// </summary>
    public abstract class SimplifierBase<T>
    {
        private readonly Func<T, T, bool> m_EqualityChecker;

        protected SimplifierBase(Func<T, T, bool> equalityChecker)
        {
            m_EqualityChecker = equalityChecker;
        }

        /// <summary>Squared distance between two points.</summary>
        protected abstract double GetSquareDistance(T p1, T p2);

        /// <summary>Squared distance from p to the segment from p1 to p2.</summary>
        protected abstract double GetSquareSegmentDistance(T p, T p1, T p2);

        public IList<T> Simplify(IList<T> points, double tolerance, bool highestQuality)
        {
            return Simplify(points, tolerance, highestQuality, out BitArray _);
        }

        /// <summary>As Simplify; map holds, for each input point, whether it was kept.</summary>
        public IList<T> Simplify(IList<T> points, double tolerance, bool highestQuality, out BitArray map)
        {
            // The map has one bit per input point; a null input gives an empty map and an empty
            // list.
            map = new BitArray(points?.Count ?? 0);
            if (points == null || points.Count < 3)
            {
                // With fewer than three points nothing can be removed, so all are marked kept and
                // returned in a new list.
                map.SetAll(true);
                return points == null ? new List<T>() : new List<T>(points);
            }
            double sqTolerance = tolerance * tolerance;
            var candidates = highestQuality ? AllIndices(points.Count) : RadialDistance(points, sqTolerance);
            var keep = new bool[points.Count];
            // candidates always starts with index 0 and ends with the last index, so both
            // endpoints survive.
            keep[candidates[0]] = true;
            keep[candidates[candidates.Count - 1]] = true;
            // first and last are positions within candidates, not point indices; only candidate
            // points take part in this pass.
            DouglasPeucker(points, candidates, 0, candidates.Count - 1, sqTolerance, keep);
            var result = new List<T>();
            for (int i = 0; i < points.Count; i++)
            {
                if (!keep[i]) continue;
                map[i] = true;
                result.Add(points[i]);
            }
            return result;
        }

        /// <summary>Gives the same points and map as Simplify.</summary>
        public IList<T> SimplifyParallel(IList<T> points, double tolerance, bool highestQuality, out BitArray map)
        {
            return Simplify(points, tolerance, highestQuality, out map);
        }

        private static List<int> AllIndices(int count)
        {
            var all = new List<int>(count);
            for (int i = 0; i < count; i++) all.Add(i);
            return all;
        }

        /// <summary>Indices of the points farther than the tolerance from the last one kept (and not equal to it); the last point is kept.</summary>
        private List<int> RadialDistance(IList<T> points, double sqTolerance)
        {
            // Example with tolerance 1 and points at x = 0, 0.5, 1.2, 1.5: 0 is kept; 0.5 lies
            // within 1 of it; 1.2 is 1.44 away squared and is kept; 1.5 lies within 1 of 1.2. The
            // last index is then added, giving indices 0, 2 and 3.
            var kept = new List<int> { 0 };
            int prev = 0;
            for (int i = 1; i < points.Count; i++)
            {
                // A point the checker calls equal to the last kept point is skipped without a
                // distance test.
                if (m_EqualityChecker != null && m_EqualityChecker(points[prev], points[i])) continue;
                if (GetSquareDistance(points[i], points[prev]) > sqTolerance)
                {
                    kept.Add(i);
                    prev = i;
                }
            }
            if (prev != points.Count - 1) kept.Add(points.Count - 1);
            return kept;
        }

        private void DouglasPeucker(IList<T> points, List<int> candidates, int first, int last, double sqTolerance, bool[] keep)
        {
            // An explicit stack replaces recursion, so deep splitting of a long polyline does not
            // grow the call stack.
            var stack = new Stack<(int, int)>();
            stack.Push((first, last));
            while (stack.Count > 0)
            {
                var (a, b) = stack.Pop();
                double maxSqDist = 0;
                int index = -1;
                // Finds the interior candidate farthest from chord a-b. index stays -1 when the
                // span has no interior candidates or all of them lie on the chord.
                for (int i = a + 1; i < b; i++)
                {
                    double sqDist = GetSquareSegmentDistance(points[candidates[i]], points[candidates[a]], points[candidates[b]]);
                    if (sqDist > maxSqDist)
                    {
                        index = i;
                        maxSqDist = sqDist;
                    }
                }
                // When the farthest point lies beyond tolerance it is kept and both halves are
                // checked. Otherwise every interior candidate of this span is dropped.
                if (index >= 0 && maxSqDist > sqTolerance)
                {
                    keep[candidates[index]] = true;
                    stack.Push((a, index));
                    stack.Push((index, b));
                }
            }
        }
    }

    /// <summary>Simplifies points read through x and y extractors.</summary>
    public class Simplifier2D<T> : SimplifierBase<T>
    {
        private readonly Func<T, double> m_X;
        private readonly Func<T, double> m_Y;

        public Simplifier2D(Func<T, T, bool> equalityChecker, Func<T, double> xExtractor, Func<T, double> yExtractor) : base(equalityChecker)
        {
            m_X = xExtractor;
            m_Y = yExtractor;
        }

        protected override double GetSquareDistance(T p1, T p2)
        {
            double dx = m_X(p1) - m_X(p2), dy = m_Y(p1) - m_Y(p2);
            return dx * dx + dy * dy;
        }

        protected override double GetSquareSegmentDistance(T p, T p1, T p2)
        {
            double x = m_X(p1), y = m_Y(p1), dx = m_X(p2) - x, dy = m_Y(p2) - y;
            // A zero-length segment skips the projection and measures the distance to p1.
            if (dx != 0 || dy != 0)
            {
                // Clamped projection onto p1-p2: above 1 the nearest point is p2, between 0 and 1
                // it is interpolated, and otherwise it stays p1. Example: p1 (0,0), p2 (2,0), p
                // (1,1) gives t = 0.5, nearest point (1,0), squared distance 1; p (3,1) gives t =
                // 1.5, nearest point p2, squared distance 2.
                double t = ((m_X(p) - x) * dx + (m_Y(p) - y) * dy) / (dx * dx + dy * dy);
                if (t > 1) { x = m_X(p2); y = m_Y(p2); }
                else if (t > 0) { x += dx * t; y += dy * t; }
            }
            dx = m_X(p) - x;
            dy = m_Y(p) - y;
            return dx * dx + dy * dy;
        }
    }

    /// <summary>Simplifies points read through x, y and z extractors.</summary>
    public class Simplifier3D<T> : SimplifierBase<T>
    {
        private readonly Func<T, double> m_X;
        private readonly Func<T, double> m_Y;
        private readonly Func<T, double> m_Z;

        public Simplifier3D(Func<T, T, bool> equalityChecker, Func<T, double> xExtractor, Func<T, double> yExtractor, Func<T, double> zExtractor) : base(equalityChecker)
        {
            m_X = xExtractor;
            m_Y = yExtractor;
            m_Z = zExtractor;
        }

        protected override double GetSquareDistance(T p1, T p2)
        {
            double dx = m_X(p1) - m_X(p2), dy = m_Y(p1) - m_Y(p2), dz = m_Z(p1) - m_Z(p2);
            return dx * dx + dy * dy + dz * dz;
        }

        protected override double GetSquareSegmentDistance(T p, T p1, T p2)
        {
            double x = m_X(p1), y = m_Y(p1), z = m_Z(p1);
            double dx = m_X(p2) - x, dy = m_Y(p2) - y, dz = m_Z(p2) - z;
            if (dx != 0 || dy != 0 || dz != 0)
            {
                // The same clamped projection as in the 2D case, with z added.
                double t = ((m_X(p) - x) * dx + (m_Y(p) - y) * dy + (m_Z(p) - z) * dz) / (dx * dx + dy * dy + dz * dz);
                if (t > 1) { x = m_X(p2); y = m_Y(p2); z = m_Z(p2); }
                else if (t > 0) { x += dx * t; y += dy * t; z += dz * t; }
            }
            dx = m_X(p) - x;
            dy = m_Y(p) - y;
            dz = m_Z(p) - z;
            return dx * dx + dy * dy + dz * dz;
        }
    }
}
