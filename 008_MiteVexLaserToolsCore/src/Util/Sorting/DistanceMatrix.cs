/*
 * Computes distances between points taken from a list of objects. It keeps only pairs whose
 * distance lies within [min, max] and records the smallest and largest distance over all pairs.
 * The constructor runs Compute at once, which splits the rows into contiguous index ranges. Each
 * thread fills its own DistanceDict with pairs i<j from its rows, and after all threads join,
 * these dictionaries are merged into one. Lookups accept either index order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Util.Sorting
{
    public class DistanceMatrix
    {
        private Point3D[] m_CenterPoints = null;

        private double m_Min;

        private double m_Max;

        private DistanceDict m_Distances = null;

        private DistanceDict[] m_ThreadDictionaries = null;

        private readonly object m_MinMaxLock = new object();

        public DistanceMatrix(System.Collections.Generic.IEnumerable<object> objects, double min, double max, Func<object, Point3D> comparisonPointSelector)
        {
            m_Min = min;
            m_Max = max;
            // Each object is mapped to its point once, so matrix indices are positions in the
            // enumeration order.
            m_CenterPoints = objects.Select(cp => comparisonPointSelector(cp)).ToArray();
            m_Distances = new DistanceDict();
            // Starting at the infinities lets each thread's merge narrow them. With fewer than two
            // points no pair exists and both stay infinite.
            Min = double.PositiveInfinity;
            Max = double.NegativeInfinity;
            Compute();
        }

        /// <summary>
        /// Returns positive infinity for i equal to j, for pairs outside [min, max] and for unknown
        /// indices.
        /// </summary>
        public double this[int i, int j]
        {
            get { return GetDist(i,j); }
        }

        public double Min { get; private set; }
        public double Max { get; private set; }

        private void Add(int i, int j, double dist)
        {
            m_Distances.Add(i, j, dist);
        }

        private double GetDist(int i, int j)
        {
            return m_Distances.GetDist(i, j);
        }

        private void Compute()
        {
            var sw = new System.Diagnostics.Stopwatch();
            sw.Restart();
            // With 100 points there are min(12, 16) = 12 threads and stepWidth 100/12+1 = 9,
            // giving ranges 0..8 up to 99..99. Fewer than 16 points use one thread. With 160
            // points, 16 threads get stepWidth 11, and the last range starts at 165 past its end
            // 159, so it does nothing.
            int threadCount = Math.Max(1, Math.Min(m_CenterPoints.Length / 8, 16));
            int stepWidth = m_CenterPoints.Length / threadCount + 1;
            m_ThreadDictionaries = new DistanceDict[threadCount];

            var threads = new System.Threading.Thread[threadCount];
            for (int threadNr = 0; threadNr < threadCount; threadNr++)
            {
                threads[threadNr] = new Thread(ComputeThreadWork);
                int startIndex = threadNr * stepWidth;
                int endIndex = startIndex + stepWidth - 1;
                endIndex = Math.Min(m_CenterPoints.Length - 1, endIndex);
                m_ThreadDictionaries[threadNr] = new DistanceDict();
                // Each thread writes only to its own dictionary slot, so those writes need no
                // lock.
                threads[threadNr].Start(new int[] { startIndex, endIndex, threadNr });
            }

            for (int i = 0; i < threadCount; i++)
                threads[i].Join();

            // Keys never clash because each row i lies in exactly one thread's range; Join adds
            // with Dictionary.Add, which would throw on a repeated row.
            foreach (var ti in m_ThreadDictionaries)
                m_Distances.Join(ti);
            m_ThreadDictionaries = null;
            sw.Stop();
        }

        private void ComputeThreadWork(object input)
        {

            var ia = input as int[];
            int startIndex = ia[0];
            int endIndex = ia[1];
            int threadIndex = ia[2];
            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;

            for (int i = startIndex; i <= endIndex; i++)
            {
                // Only j>i is computed, so each pair is measured and stored once; GetDist checks
                // both orders.
                for (int j = i + 1; j < m_CenterPoints.Length; j++)
                {
                    var d = m_CenterPoints[i].DistanceTo(m_CenterPoints[j]);
                    if (d >= m_Min && d <= m_Max)
                        m_ThreadDictionaries[threadIndex].Add(i, j, d);
                    // Min and Max cover every pair, including those filtered out above.
                    min = Math.Min(min, d);
                    max = Math.Max(max, d);
                }
            }

            // Min and Max are merged under a lock, since several threads run at once.
            lock (m_MinMaxLock)
            {
                Min = Math.Min(Min, min);
                Max = Math.Max(Max, max);
            }
        }
    }

    /// <summary>
    /// Nested map from row to column to distance. A missing entry means no stored distance.
    /// </summary>
    internal class DistanceDict
    {
        private System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, double>> m_Distances;

        public DistanceDict()
        {
            m_Distances = new Dictionary<int, Dictionary<int, double>>();
        }

        public void Add(int i, int j, double dist)
        {
            System.Collections.Generic.Dictionary<int, double> dict;

            if (!m_Distances.TryGetValue(i, out dict))
            {
                dict = new System.Collections.Generic.Dictionary<int, double>();
                m_Distances.Add(i, dict);
            }
            // A second Add for the same pair keeps the first value.
            if (!dict.ContainsKey(j))
                dict.Add(j, dist);
        }

        public double GetDist(int i, int j)
        {
            double dist;
            System.Collections.Generic.Dictionary<int, double> dict;

            if (m_Distances.TryGetValue(i, out dict))
            {
                if (dict.TryGetValue(j, out dist))
                {
                    return dist;
                }
            }
            // Falls back to the swapped order, since Compute stores pairs only under the smaller
            // index.
            if (m_Distances.TryGetValue(j, out dict))
            {
                if (dict.TryGetValue(i, out dist))
                {
                    return dist;
                }
            }
            return double.PositiveInfinity;
        }

        public void Clear()
        {
            foreach (var item in m_Distances)
                item.Value.Clear();
            m_Distances.Clear();
        }

        /// <summary>
        /// Takes over b's inner dictionaries by reference and throws if a row is already present.
        /// </summary>
        public void Join(DistanceDict b)
        {
            foreach (var item in b.m_Distances)
                m_Distances.Add(item.Key, item.Value);
        }
    }
}
