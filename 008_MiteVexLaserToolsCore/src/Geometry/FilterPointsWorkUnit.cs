/*
 * Reduces a point cloud by merging points that lie within a tolerance of each other into bins, and
 * returns one representative point per bin. DoWork sizes a coarse voxel grid over the bounding box
 * of the input, then handles the points in parallel. For each point, HandlePoint looks for an
 * existing FilterBin in the point's voxel and its neighbours that can absorb it, and otherwise
 * starts a new bin in the point's own voxel. Each bin keeps its member points and moves its center
 * to their centroid, rejecting a point if any member would end up farther than the tolerance from
 * that centroid. InitialiseVoxels must run before HandlePoint, because it sets the grid and box
 * that GetVoxel relies on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using devDept.Geometry;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class FilterPointsWorkUnit : devDept.WorkUnit
    {
        private List<Point3D> m_Points;
        private double m_Tolerance;

        /// <summary>
        /// One bag of bins per voxel, indexed [x, y, z]. A bin stays in the voxel where its first
        /// point fell, even after its center moves.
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
        /// Upper limit on voxels per axis, so the grid has at most 10 x 10 x 10 cells however large
        /// the extent is.
        /// </summary>
        private static readonly int s_MaxVoxelCount = 10;
        /// <summary>
        /// Number of neighbouring voxels searched on each side; 1 gives a 3 x 3 x 3 block, clipped
        /// at the grid edges.
        /// </summary>
        private static readonly int s_SearchSize = 1;

        public FilterPointsWorkUnit(List<Point3D> points, double tolerance)
        {
            m_Points = points;
            m_Tolerance = tolerance;
        }

        public List<Point3D> Result { get; private set; }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            Stopwatch s = new Stopwatch();
            // The squared tolerance goes to each new bin, so its distance tests compare squared
            // lengths without square roots.
            double tolSqu = m_Tolerance * m_Tolerance;

            base.UpdateProgress(0, m_Points.Count, "Point filter", worker);
            s.Restart();
            InitialiseVoxels();
            int progress = 1;

            // Every point, index 0 included, is filtered into a bin.
            Parallel.For(0, m_Points.Count, i =>
            {
                HandlePoint(m_Points[i], m_Tolerance, tolSqu);
                base.UpdateProgress(progress++, m_Points.Count, "Point filter", worker);
            });

            // Each bin contributes only its current center, so Result holds one point per bin
            // created.
            Result = new List<Point3D>();
            for (int i = 0; i < m_VoxelsX; i++)
                for (int j = 0; j < m_VoxelsY; j++)
                    for (int k = 0; k < m_VoxelsZ; k++)
                        Result.AddRange(m_BinVoxels[i, j, k].Select<FilterBin, Point3D>(fb => fb.Center));

            Result.Reverse();
            s.Stop();
            Serilog.Log.Debug("Voxelized filter took {0:F2} seconds. Result = {1}", s.Elapsed.TotalSeconds, Result.Count);

            base.UpdateProgressTo100("Point filter", worker);
        }

        /// <summary>
        /// Truncates the offset from the box minimum divided by the voxel size. Because of the 0.01
        /// padding, a point on the box maximum still maps to the last index: with a 30-unit extent
        /// in 5 voxels of 6.01, x = 30 gives 4.99, index 4.
        /// </summary>
        private void GetVoxel(Point3D p, out int vX, out int vY, out int vZ)
        {
            vX = (int)((p.X - m_AABBMin.X) / m_VoxelSizeX);
            vY = (int)((p.Y - m_AABBMin.Y) / m_VoxelSizeY);
            vZ = (int)((p.Z - m_AABBMin.Z) / m_VoxelSizeZ);
        }

        /// <summary>
        /// The first bin in the search block whose AddPointSphere accepts the point takes it, and
        /// the three break checks leave all loops at once. Which bin wins therefore depends on the
        /// voxel order and on the bag's enumeration order.
        /// </summary>
        private void HandlePoint(Point3D p, double tol, double tolSqu)
        {
            int vX, vY, vZ;
            GetVoxel(p, out vX, out vY, out vZ);

            int vXstart = Math.Max(0, vX - s_SearchSize);
            int vXend = Math.Min(vX + s_SearchSize, m_VoxelsX - 1);
            int vYstart = Math.Max(0, vY - s_SearchSize);
            int vYend = Math.Min(vY + s_SearchSize, m_VoxelsY - 1);
            int vZstart = Math.Max(0, vZ - s_SearchSize);
            int vZend = Math.Min(vZ + s_SearchSize, m_VoxelsZ - 1);

            bool added = false;
            for (int i = vXstart; i <= vXend; i++)
            {
                for (int j = vYstart; j <= vYend; j++)
                {
                    for (int k = vZstart; k <= vZend; k++)
                    {
                        // Holding the voxel's lock while testing keeps other threads scanning the
                        // same voxel from changing a bin's members and center in the middle of
                        // AddPointSphere.
                        lock (m_BinVoxels[i, j, k])
                        {
                            foreach (FilterBin fb in m_BinVoxels[i, j, k])
                            {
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

            // No neighbouring bin accepted the point, so it seeds a new bin of radius zero in its
            // own voxel.
            if (!added)
            {
                lock(this)
                {
                    FilterBin newBin = new FilterBin(p, tol, tolSqu);
                    m_BinVoxels[vX, vY, vZ].Add(newBin);
                }
            }
        }

        private void InitialiseVoxels()
        {
            BoundingBoxUtil.BuildAABB(m_Points, out m_AABBMin, out m_AABBMax);
            Vector3D diff = new Vector3D(m_AABBMin, m_AABBMax);
            // The voxel count per axis is the extent over three tolerances, clamped to 1..10. For
            // example, extent 30 with tolerance 2 gives 30 / 6 = 5, extent 300 gives 50 capped to
            // 10, and extent 0 gives 1.
            m_VoxelsX = Math.Max(1, Math.Min(s_MaxVoxelCount, (int)(diff.X / (m_Tolerance * 3))));
            m_VoxelsY = Math.Max(1, Math.Min(s_MaxVoxelCount, (int)(diff.Y / (m_Tolerance * 3))));
            m_VoxelsZ = Math.Max(1, Math.Min(s_MaxVoxelCount, (int)(diff.Z / (m_Tolerance * 3))));
            // The extra 0.01 makes the voxels slightly larger than an exact split, so the box
            // maximum falls inside the grid. A zero extent gives a size of 0.01 rather than a zero
            // divisor in GetVoxel.
            m_VoxelSizeX = (diff.X / m_VoxelsX) + 0.01;
            m_VoxelSizeY = (diff.Y / m_VoxelsY) + 0.01;
            m_VoxelSizeZ = (diff.Z / m_VoxelsZ) + 0.01;

            m_BinVoxels = new ConcurrentBag<FilterBin>[m_VoxelsX, m_VoxelsY, m_VoxelsZ];
            for (int x = 0; x < m_VoxelsX; x++)
                for (int y = 0; y < m_VoxelsY; y++)
                    for (int z = 0; z < m_VoxelsZ; z++)
                        m_BinVoxels[x, y, z] = new ConcurrentBag<FilterBin>();
        }
    }

    /// <summary>
    /// A cluster of points whose centroid must stay within m_Tol of every member. Center is what
    /// gets reported as the filtered point, and Radius is the largest member distance from it.
    /// </summary>
    class FilterBin
    {
        /// <summary>
        /// Set when the seeding point is a PointRGB, so recomputed centers keep that point's color.
        /// </summary>
        private bool m_Color;
        private double m_TolSqu;
        private double m_Tol;

        private List<Point3D> m_Points;

        private Point3D m_Min;
        private Point3D m_Max;
        private Point3D m_TmpMin;
        private Point3D m_TmpMax;

        /// <summary>
        /// Center and the extent start as clones of the seeding point, so later changes to them
        /// leave the caller's point untouched.
        /// </summary>
        public FilterBin(Point3D p, double maxRadius, double maxRadiusSqu)
        {
            m_Points = new List<Point3D>() { p };
            if (p is PointRGB)
            {
                Center = (PointRGB)((PointRGB)p).Clone();
                m_Color = true;
            }
            else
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

        private void AddPoint(Point3D p)
        { }

        /// <summary>
        /// Accepts a point only if the bin's min/max span, with the point included, stays within
        /// m_Tol on every axis. New limits are staged in m_TmpMin/m_TmpMax and copied back only
        /// after all three axes pass, so a rejected point leaves the extent unchanged. For example,
        /// with min.X 0, max.X 1 and tolerance 1.5, x = 2 is rejected because 2 - 0 &gt; 1.5.
        /// </summary>
        public bool AddPointBox(Point3D p)
        {
            m_TmpMax.X = m_Max.X;
            m_TmpMax.Y = m_Max.Y;
            m_TmpMax.Z = m_Max.Z;
            m_TmpMin.X = m_Min.X;
            m_TmpMin.Y = m_Min.Y;
            m_TmpMin.Z = m_Min.Z;

            if (p.X > m_Max.X)
            {
                if (p.X - m_Min.X > m_Tol)
                    return false;
                m_TmpMax.X = p.X;
            }
            else if (p.X < m_Min.X)
            {
                if (m_Max.X - p.X > m_Tol)
                    return false;
                m_TmpMin.X = p.X;
            }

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

            m_Max.X = m_TmpMax.X;
            m_Max.Y = m_TmpMax.Y;
            m_Max.Z = m_TmpMax.Z;
            m_Min.X = m_TmpMin.X;
            m_Min.Y = m_TmpMin.Y;
            m_Min.Z = m_TmpMin.Z;

            AddPoint(p);
            return true;
        }

        /// <summary>
        /// First rejects points farther than the tolerance from the current center. It then takes
        /// the centroid of all members plus p, requires every one of them to be within the
        /// tolerance of it, and uses the largest distance as the new radius. For example, with one
        /// member at (0,0,0) and tolerance 1, adding (1,0,0) passes at exactly 1, giving centroid
        /// (0.5,0,0) and radius 0.5.
        /// </summary>
        public bool AddPointSphere(Point3D p)
        {
            if (new Vector3D(Center, p).LengthSquared > m_TolSqu)
                return false;

            double sizeInv = 1.0 / (m_Points.Count + 1);
            Point3D centroid = new Point3D();
            foreach (Point3D pt in m_Points)
                centroid += pt;
            centroid += p;
            centroid *= sizeInv;
            // For colored bins the centroid is written into a clone of Center, so it stays a
            // PointRGB carrying the first point's color.
            if (m_Color)
            {
                Point3D colored = (Point3D)Center.Clone();
                colored.X = centroid.X;
                colored.Y = centroid.Y;
                colored.Z = centroid.Z;
                centroid = colored;
            }

            double maxDistSqu = 0.0;
            double distSqu;
            foreach (Point3D pt in m_Points)
            {
                distSqu = new Vector3D(centroid, pt).LengthSquared;
                if (distSqu > m_TolSqu)
                    return false;

                maxDistSqu = Math.Max(maxDistSqu, distSqu);
            }
            distSqu = new Vector3D(centroid, p).LengthSquared;
            if (distSqu > m_TolSqu)
                return false;

            maxDistSqu = Math.Max(maxDistSqu, distSqu);

            AddPointSphere(p, centroid, Math.Sqrt(maxDistSqu));
            return true;
        }

        /// <summary>
        /// Plain mean of the members, and it carries no color. Count is at least 1 because the
        /// constructor stores the seeding point.
        /// </summary>
        public Point3D ComputeCenter()
        {
            double sizeInv = 1.0 / m_Points.Count;
            Point3D centroid = new Point3D();
            foreach (Point3D pt in m_Points)
                centroid += pt;
            centroid *= sizeInv;
            return centroid;
        }

        /// <summary>
        /// Stores p together with a center and radius computed by the caller, updating all three
        /// under the bin's own lock.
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
        /// Test if we can add a point to this bin and if we can return the changes to center and radius
        /// </summary>
        /// <param name="p">Point to test</param>
        /// <param name="newCenter">New bin center</param>
        /// <param name="newRadius">New bin radius</param>
        internal bool CanAddPointSphere(Point3D p, out Point3D newCenter, out double newRadius)
        {
            newCenter = null;
            newRadius = double.NaN;
            double distSqu = new Vector3D(Center, p).LengthSquared;
            if (distSqu > m_TolSqu)
                return false;

            // Point inside radius, nothing to do
            if (distSqu < Radius * Radius)
            {
                newCenter = Center;
                newRadius = Radius;
                return true;
            }

            // Otherwise this runs the same centroid test as AddPointSphere, but without color
            // handling and without changing the bin; the results go only into the out values.
            double sizeInv = 1.0 / (m_Points.Count + 1);
            newCenter = new Point3D();
            foreach (Point3D pt in m_Points)
                newCenter = newCenter + pt;
            newCenter = newCenter + p;
            newCenter = newCenter * sizeInv;

            double maxDistSqu = 0.0;
            foreach (Point3D pt in m_Points)
            {
                distSqu = new Vector3D(newCenter, pt).LengthSquared;
                if (distSqu > m_TolSqu)
                    return false;
                maxDistSqu = Math.Max(maxDistSqu, distSqu);
            }
            distSqu = new Vector3D(newCenter, p).LengthSquared;
            if (distSqu > m_TolSqu)
                return false;

            newRadius = Math.Sqrt(Math.Max(maxDistSqu, distSqu));
            return true;
        }
    }

    internal class FilterBinXYComparer : IComparer<FilterBin>
    {
        private bool m_YFirst;

        public FilterBinXYComparer(bool yFirst)
        {
            m_YFirst = yFirst;
        }

        /// <summary>
        /// Orders bins by center, by Y then X when m_YFirst is set and by X then Y otherwise; equal
        /// centers compare as 0.
        /// </summary>
        public int Compare(FilterBin x, FilterBin y)
        {
            if (m_YFirst)
            {
                int yDiff = x.Center.Y.CompareTo(y.Center.Y);
                if (yDiff == 0)
                    return x.Center.X.CompareTo(y.Center.X);
                else
                    return yDiff;
            }
            else
            {
                int xDiff = x.Center.X.CompareTo(y.Center.X);
                if (xDiff == 0)
                    return x.Center.Y.CompareTo(y.Center.Y);
                else
                    return xDiff;
            }
        }
    }
}
