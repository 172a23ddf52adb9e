/*
 * Thins a point cloud by grouping points into spherical bins no wider than a tolerance and
 * returning one center per bin. InitialiseVoxels splits the points' bounding box into at most 10
 * cells per axis, each holding a bag of bins. DoWork then handles the points in parallel:
 * HandlePoint offers each point to the bins in its own cell and the adjacent cells, joining the
 * first bin that accepts it or else starting a new bin in its own cell. FilterBin keeps its member
 * points with their mean as center, and accepts a point only if the new mean stays within the
 * tolerance of every member. FilterBinXYComparer orders bins by center X and Y.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using devDept;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.PointClouds
{
    /// <summary>
    /// WorkUnit class which reduces the amount of points in a given point list.
    /// </summary>
    class FilterPointsWorkUnit : WorkUnit
    {
        /// <summary>
        /// Caps the cells per axis at 10, so the grid never exceeds 1000 cells however large the
        /// cloud.
        /// </summary>
        private static readonly int s_MaxVoxelCount = 10;                       // max amount of voxels in one dimension
        /// <summary>
        /// HandlePoint searches a 3×3×3 block of cells centered on the point's cell, clipped at the
        /// grid edges.
        /// </summary>
        private static readonly int s_SearchSize = 1;                           // radius of voxel search area around input point

        private List<Point3D> m_Points;
        private double m_Tolerance;

        /// <summary>
        /// Grid of bin bags indexed [x, y, z]; several threads write to the bags, and any loop over
        /// a bag's bins locks that bag first.
        /// </summary>
        private ConcurrentBag<FilterBin>[,,] m_BinVoxels;
        private int m_VoxelsX;
        private int m_VoxelsY;
        private int m_VoxelsZ;
        private double m_VoxelSizeX;
        private double m_VoxelSizeY;
        private double m_VoxelSizeZ;
        private Point3D m_AABBMin;
        private Point3D m_AABBMax;

        /// <summary>
        /// WorkUnit class which reduces the amount of points in a given point list
        /// </summary>
        /// <param name="points">List of 3 dimensional points</param>
        /// <param name="tolerance">Determines the range of the point distance</param>
        public FilterPointsWorkUnit(List<Point3D> points, double tolerance)
        {
            m_Points = points;
            m_Tolerance = tolerance;
        }

        /// <summary>
        /// Filtered list of points
        /// </summary>
        public List<Point3D> Result { get; private set; }

        /// <summary>
        /// Starts a cross-thread realized method which starts the point list filtering in own defined voxels. The filtered list will be in the result parameter after processing
        /// </summary>
        /// <param name="worker">BackgroundWorker</param>
        /// <param name="doWorkEventArgs">DoWorkEventArgs</param>
        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            Stopwatch timer = new Stopwatch();

            // Bins compare squared distances, so the square is computed once and passed to every
            // new bin.
            double tolSqu = m_Tolerance * m_Tolerance;

            UpdateProgress(0, m_Points.Count, "Point filter", worker, false);
            timer.Restart();
            // The grid must exist before the parallel loop, since HandlePoint indexes it directly.
            InitialiseVoxels();
            int counter = 1;
            // Every point, index 0 included, is filtered into a bin.
            Parallel.For(0, m_Points.Count, i =>
            {
                // Points are handled in parallel, so which bin a point joins, and how many bins
                // form, can depend on the order in which threads reach them.
                HandlePoint(m_Points[i], m_Tolerance, tolSqu);
                UpdateProgress(counter++, m_Points.Count, "Point filter", worker, false);
            });

            // The result holds one center per bin, gathered cell by cell in x, then y, then z
            // order, and then reversed.
            Result = new List<Point3D>();
            for (int x = 0; x < m_VoxelsX; ++x)
            {
                for (int y = 0; y < m_VoxelsY; ++y)
                {
                    for (int z = 0; z < m_VoxelsZ; ++z)
                    {
                        Result.AddRange(m_BinVoxels[x, y, z].Select(fb => fb.Center));
                    }
                }
            }
            Result.Reverse();

            timer.Stop();
            Log.Debug("Voxelized filter took {0:F2} seconds. Result = {1}", timer.Elapsed.TotalSeconds, Result.Count);
            UpdateProgressTo100("Point filter", worker);
        }

        /// <summary>
        /// Maps a point to its cell by truncating its offset from the box minimum; the 0.01 added
        /// to each cell size keeps a point on the box maximum below the last index. Example: an X
        /// length of 10 and tolerance 0.5 give 6 cells of size 1.6767, so X = 10 maps to 5.96,
        /// which is cell 5.
        /// </summary>
        private void GetVoxel(Point3D p, out int vX, out int vY, out int vZ)
        {
            vX = (int)((p.X - m_AABBMin.X) / m_VoxelSizeX);
            vY = (int)((p.Y - m_AABBMin.Y) / m_VoxelSizeY);
            vZ = (int)((p.Z - m_AABBMin.Z) / m_VoxelSizeZ);
        }

        private void HandlePoint(Point3D p, double tol, double tolSqu)
        {
            int pX, pY, pZ;
            GetVoxel(p, out pX, out pY, out pZ);

            // The search range is clamped to the grid, so points in edge cells search fewer
            // neighbours.
            int minX = Math.Max(0, pX - s_SearchSize);
            int maxX = Math.Min(pX + s_SearchSize, m_VoxelsX - 1);
            int minY = Math.Max(0, pY - s_SearchSize);
            int maxY = Math.Min(pY + s_SearchSize, m_VoxelsY - 1);
            int minZ = Math.Max(0, pZ - s_SearchSize);
            int maxZ = Math.Min(pZ + s_SearchSize, m_VoxelsZ - 1);

            bool added = false;
            for (int x = minX; x <= maxX; ++x)
            {
                for (int y = minY; y <= maxY; ++y)
                {
                    for (int z = minZ; z <= maxZ; ++z)
                    {
                        var bag = m_BinVoxels[x, y, z];
                        // The bag is locked while its bins are tried, since AddPointSphere changes
                        // a bin's members and center.
                        lock (bag)
                        {
                            foreach (FilterBin fb in bag)
                            {
                                // The first bin that accepts the point ends all three loops; later
                                // bins are not tried, even closer ones.
                                if (fb.AddPointSphere(p))
                                {
                                    added = true;
                                    break;
                                }
                            }
                        }
                        if (added)
                            break;
                    }
                    if (added)
                        break;
                }
                if (added)
                    break;
            }

            // A point that no bin takes seeds a new bin in its own cell, with itself as center and
            // radius 0.
            if (!added)
            {
                lock (this)
                {
                    FilterBin fb = new FilterBin(p, tol, tolSqu);
                    m_BinVoxels[pX, pY, pZ].Add(fb);
                }
            }
        }

        private void InitialiseVoxels()
        {
            // axis aligned bounding box (AABB)
            BoundingBoxUtil.BuildAABB(m_Points, out m_AABBMin, out m_AABBMax);

            Vector3D lengths = new Vector3D(m_AABBMin, m_AABBMax);

            // Cells per axis are the box length divided by three tolerances, truncated and clamped
            // to 1..10. Each cell is therefore at least 3 × tolerance wide, except when the whole
            // length is under that and one cell covers it. Example: length 10 with tolerance 0.5
            // gives 10 / 1.5 = 6.67, so 6 cells; length 1 gives 0, which is raised to 1.
            m_VoxelsX = Math.Max(1, Math.Min(s_MaxVoxelCount, (int)(lengths.X / (m_Tolerance * 3.0))));
            m_VoxelsY = Math.Max(1, Math.Min(s_MaxVoxelCount, (int)(lengths.Y / (m_Tolerance * 3.0))));
            m_VoxelsZ = Math.Max(1, Math.Min(s_MaxVoxelCount, (int)(lengths.Z / (m_Tolerance * 3.0))));
            m_VoxelSizeX = (lengths.X / m_VoxelsX) + 0.01;
            m_VoxelSizeY = (lengths.Y / m_VoxelsY) + 0.01;
            m_VoxelSizeZ = (lengths.Z / m_VoxelsZ) + 0.01;

            // Every cell gets an empty bag, so lookups never meet a null.
            m_BinVoxels = new ConcurrentBag<FilterBin>[m_VoxelsX, m_VoxelsY, m_VoxelsZ];

            for (int x = 0; x < m_VoxelsX; x++)
            {
                for (int y = 0; y < m_VoxelsY; y++)
                {
                    for (int z = 0; z < m_VoxelsZ; z++)
                    {
                        m_BinVoxels[x, y, z] = new ConcurrentBag<FilterBin>();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Cluster of points whose center is the mean of its members and whose radius is the largest
    /// distance from that center to a member, kept at or below the tolerance.
    /// </summary>
    internal class FilterBin
    {
        List<Point3D> m_Points;
        Point3D m_Min;
        Point3D m_Max;
        Point3D m_TmpMin;
        Point3D m_TmpMax;
        double m_TolSqu;
        double m_Tol;

        public FilterBin(Point3D p, double maxRadius, double maxRadiusSqu)
        {
            m_Points = new List<Point3D> { p };
            // The clones keep the bin from sharing the caller's point object, since AddPointBox
            // writes into m_Min and m_Max field by field.
            Center = (Point3D)p.Clone();
            m_Min = (Point3D)p.Clone();
            m_Max = (Point3D)p.Clone();
            m_Tol = maxRadius;
            m_TolSqu = maxRadiusSqu;
            Radius = 0.0;
            m_TmpMin = new Point3D();
            m_TmpMax = new Point3D();
        }

        public Point3D Center { get; private set; }

        public double Radius { get; private set; }

        /// <summary>
        /// Box test: a point is accepted when, on each axis, the box grown to include it is no
        /// longer than the tolerance. New bounds are staged in m_TmpMin and m_TmpMax and copied
        /// back only after all three axes pass, so a rejection leaves the box unchanged. Example:
        /// for a box with X [0, 0.6] and tolerance 1, X = 0.9 gives a length of 0.9 and is
        /// accepted, while X = 1.2 gives 1.2 and is rejected. AddPointSphere does not update these
        /// bounds.
        /// </summary>
        public bool AddPointBox(Point3D p)
        {
            // Collapse into bounding box check (AABB)
            m_TmpMax.X = m_Max.X;
            m_TmpMax.Y = m_Max.Y;
            m_TmpMax.Z = m_Max.Z;
            m_TmpMin.X = m_Min.X;
            m_TmpMin.Y = m_Min.Y;
            m_TmpMin.Z = m_Min.Z;
            
            // x
            if (p.X > m_Max.X)
            {
                // merged bounding box length too large?
                if (p.X - m_Min.X > m_Tol)
                    return false;
                m_TmpMax.X = p.X;
            }
            else if(p.X < m_Min.X)
            {
                // merged bounding box length too large?
                if (m_Max.X - p.X > m_Tol)
                    return false;
                m_TmpMin.X = p.X;
            }
            else
            {
                // inside box, nothing to do
            }

            // y
            if (p.Y > m_Max.Y)
            {
                if (p.Y - m_Min.Y > m_Tol)
                    return false;
                m_TmpMax.Y = p.Y;
            }
            else if (p.Y < m_Min.Y)
            {
                if (m_Max.Y - p.Y > m_Tol)
                    return false;
                m_TmpMin.Y = p.Y;
            }
            else
            {
                // inside box, nothing to do
            }

            // z
            if (p.Z > m_Max.Z)
            {
                if (p.Z - m_Min.Z > m_Tol)
                    return false;
                m_TmpMax.Z = p.Z;
            }
            else if (p.Z < m_Min.Z)
            {
                if (m_Max.Z - p.Z > m_Tol)
                    return false;
                m_TmpMin.Z = p.Z;
            }
            else
            {
                // inside box, nothing to do
            }

            m_Max.X = m_TmpMax.X;
            m_Max.Y = m_TmpMax.Y;
            m_Max.Z = m_TmpMax.Z;
            m_Min.X = m_TmpMin.X;
            m_Min.Y = m_TmpMin.Y;
            m_Min.Z = m_TmpMin.Z;
            m_Points.Add(p);
            return true;
        }

        /// <summary>
        /// A point farther than the tolerance from the current center is rejected at once.
        /// Otherwise the mean with the point added is computed, and every member and the point must
        /// lie within the tolerance of it; if they do, the bin commits the new center and radius.
        /// Example with tolerance 1: members (0,0,0) and (0.8,0,0), center (0.4,0,0), point
        /// (1.3,0,0). The distance of 0.9 passes, the new center is (0.7,0,0), and the distances
        /// 0.7, 0.1 and 0.6 give a radius of 0.7.
        /// </summary>
        public bool AddPointSphere(Point3D p)
        {
            Vector3D v = new Vector3D(Center, p);
            if (v.LengthSquared > m_TolSqu)
                return false;
            double inverseTotal = 1.0 / (m_Points.Count + 1);
            Point3D center = new Point3D();
            foreach (var point in m_Points)
            {
                center += point;
            }
            center += p;
            center *= inverseTotal;

            double radiusSqu;
            double largestRadiusSqu = 0.0;
            foreach (var point in m_Points)
            {
                v = new Vector3D(center, point);
                radiusSqu = v.LengthSquared;
                if (radiusSqu > m_TolSqu)
                    return false;
                largestRadiusSqu = Math.Max(largestRadiusSqu, radiusSqu);
            }            
            v = new Vector3D(center, p);
            radiusSqu = v.LengthSquared;
            if (radiusSqu > m_TolSqu)
                return false;
            largestRadiusSqu = Math.Max(largestRadiusSqu, radiusSqu);

            AddPointSphere(p, center, Math.Sqrt(largestRadiusSqu));
            return true;
        }

        /// <summary>
        /// Mean of all members; the seed point added by the constructor keeps the count at least 1.
        /// </summary>
        public Point3D ComputeCenter()
        {
            double inverseTotal = 1.0 / (m_Points.Count);
            Point3D center = new Point3D();
            foreach (var point in m_Points)
            {
                center += point;
            }
            center *= inverseTotal;
            return center;
        }

        /// <summary>
        /// Commits a point with a center and radius computed beforehand, under a lock on the bin.
        /// </summary>
        internal void AddPointSphere(Point3D p, Point3D newCenter, double newRadius)
        {
            lock(this)
            {
                m_Points.Add(p);
                Center = newCenter;
                Radius = newRadius;
            }
        }

        /// <summary>
        /// Runs the same test as AddPointSphere without changing the bin. The outputs start as null
        /// and NaN and stay that way on the first rejection. A point strictly inside the current
        /// radius is accepted and the current center and radius are returned as they are, without
        /// recomputing the mean.
        /// </summary>
        internal bool CanAddPointSphere(Point3D p, out Point3D newCenter, out double newRadius)
        {
            newCenter = null;
            newRadius = double.NaN;
            Vector3D v = new Vector3D(Center, p);
            double radiusSqu = v.LengthSquared;
            if (radiusSqu > m_TolSqu)
                return false;
            if (radiusSqu < Radius * Radius)
            {
                // point is inside existing sphere, no need to compute a new sphere
                newCenter = Center;
                newRadius = Radius;
                return true;
            }
            double inverseTotal = 1.0 / (m_Points.Count + 1);
            newCenter = new Point3D();
            foreach (var point in m_Points)
            {
                newCenter += point;
            }
            newCenter += p;
            newCenter *= inverseTotal;

            double newLargestRadiusSqu = 0.0;
            foreach (var point in m_Points)
            {
                v = new Vector3D(newCenter, point);
                radiusSqu = v.LengthSquared;
                if (radiusSqu > m_TolSqu)
                    return false;
                newLargestRadiusSqu = Math.Max(newLargestRadiusSqu, radiusSqu);
            }
            v = new Vector3D(newCenter, p);
            radiusSqu = v.LengthSquared;
            if (radiusSqu > m_TolSqu)
                return false;
            newRadius = Math.Sqrt(Math.Max(newLargestRadiusSqu, radiusSqu));
            return true;
        }
    }

    /// <summary>
    /// Orders bins by center Y, then X, when yFirst is set; otherwise by X, then Y. Equal centers
    /// compare as 0.
    /// </summary>
    class FilterBinXYComparer : IComparer<FilterBin>
    {
        private bool m_YFirst;
        public FilterBinXYComparer(bool yFirst)
        {
            m_YFirst = yFirst; 
        }

        public int Compare(FilterBin x, FilterBin y)
        {
            if (m_YFirst)
            {
                int comp = x.Center.Y.CompareTo(y.Center.Y);
                if (comp == 0)
                    return x.Center.X.CompareTo(y.Center.X);
                return comp;
            }
            else
            {
                int comp = x.Center.X.CompareTo(y.Center.X);
                if (comp == 0)
                    return x.Center.Y.CompareTo(y.Center.Y);
                return comp;
            }
        }
    }
}
