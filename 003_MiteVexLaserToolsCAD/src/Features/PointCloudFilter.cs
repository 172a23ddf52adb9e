/*
 * Thins a point cloud by merging points that lie within Tolerance of each other into averaged
 * points. Compute first builds a uniform grid of cells Tolerance wide over the padded bounding box
 * and files every vertex index into its cell. It then walks the vertices in order, growing a
 * cluster around each unvisited seed from candidates in nearby cells. Each cluster yields one
 * output point at its mean position, with averaged colour when the cloud carries colour, and its
 * size is kept as a weight. A failure is stored in Exception before being rethrown, so a caller
 * running Compute on another thread can read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    class PointCloudFilter
    {
        /// <summary>
        /// Per-cell lists of vertex indices, addressed by integer cell coordinates; a cell stays
        /// null until a vertex lands in it.
        /// </summary>
        private List<int>[,,] m_Grid;
        /// <summary>
        /// Cell coordinates of each vertex, filled by AddVertex, so neighbour lookup needs no
        /// recomputation.
        /// </summary>
        private int[][] m_IndexToGridCoords;
        private int m_GridSizeX;
        private int m_GridSizeY;
        private int m_GridSizeZ;
        private Point3D m_BoxMin;
        private Point3D m_BoxMax;
        private List<Point3D> m_ResultPoints;
        /// <summary>
        /// Number of input points merged into each result point, index-aligned with m_ResultPoints.
        /// </summary>
        private List<int> m_ResultWeights;

        public PointCloudFilter(PointCloud cloud, double tolerance)
        {
            this.Cloud = cloud;
            this.Tolerance = tolerance;
        }

        public PointCloud Cloud { get; }
        public double Tolerance { get; }
        public PointCloud Result { get; private set; }
        public Exception Exception { get; private set; }

        public void Compute()
        {
            try
            {
                var vertices = this.Cloud.Vertices;
                this.PrepareGrid();

                for (var i = 0; i < vertices.Length; i++)
                {
                    this.AddVertex(vertices[i], i);
                }

                var visited = new bool[vertices.Length];
                // Only the first vertex decides whether colours are carried, so when it is a
                // PointRGB every vertex is cast as one.
                var withColor = vertices[0] is PointRGB;

                this.m_ResultPoints = new List<Point3D>();
                this.m_ResultWeights = new List<int>();

                // Holds the cluster's members so far, seed first; every new mean must stay within
                // Tolerance of all of them.
                var neigborsSharingTriangle = new List<Point3D>();

                // Comparing squared distances avoids a square root per test.
                var tolSqu = this.Tolerance * this.Tolerance;

                for (var i = 0; i < vertices.Length; i++)
                {
                    if (visited[i])
                        continue;

                    visited[i] = true;

                    // Copy keeps the averaging from mutating the input vertex.
                    var combinedPos = vertices[i].Copy();
                    var c = 1;
                    var neighbors = this.GetPotentialNeighbors(i);
                    // The seed also sits in its own cell's list; removing it avoids testing it
                    // against itself.
                    neighbors.Remove(i);
                    neigborsSharingTriangle.Clear();
                    neigborsSharingTriangle.Add(vertices[i]);
                    var r = 0; var g = 0; var b = 0;
                    if (withColor)
                    {
                        r = ((PointRGB)vertices[i]).R;
                        g = ((PointRGB)vertices[i]).G;
                        b = ((PointRGB)vertices[i]).B;
                    }

                    for (var j = 0; j < neighbors.Count; j++)
                    {
                        var n = neighbors[j];
                        if (visited[n])
                            continue;

                        var v = vertices[n];
                        // A candidate must lie within Tolerance of the current mean position.
                        if (combinedPos.DistanceToSqu(v) > tolSqu)
                            continue;

                        // Running mean: with c members at combinedPos, adding v gives the mean of
                        // c+1 points. Example: c=2 at (1,0,0) and v=(4,0,0) give (2,0,0).
                        var newV = (combinedPos * c + v) / (c + 1);

                        // The candidate is accepted only if the shifted mean stays within
                        // Tolerance of every member, seed included, so combinedPos never moves
                        // more than Tolerance from the seed. Rejected candidates stay unvisited
                        // and may seed or join a later cluster.
                        if (neigborsSharingTriangle.All(p => newV.DistanceToSqu(p) <= tolSqu))
                        {
                            combinedPos = newV;
                            c++;
                            visited[n] = true;
                            neigborsSharingTriangle.Add(v);
                            if (withColor)
                            {
                                r += ((PointRGB)v).R;
                                g += ((PointRGB)v).G;
                                b += ((PointRGB)v).B;
                            }
                        }
                    }



                    if (withColor)
                    {
                        // Colour channels are integer sums divided by the member count and
                        // truncated: R values 10 and 13 give 11.
                        this.m_ResultPoints.Add(new PointRGB(combinedPos.X, combinedPos.Y, combinedPos.Z, (byte)(r / c), (byte)(g / c), (byte)(b / c)));
                    }
                    else
                    {
                        this.m_ResultPoints.Add(combinedPos);
                    }

                    this.m_ResultWeights.Add(c);
                }

                this.Result = new PointCloud(this.m_ResultPoints);
            }
            catch (Exception e)
            {
                this.Exception = e;
                throw e;
            }
        }

        private void PrepareGrid()
        {
            // The box is padded by half a tolerance on each side, so the extreme points fall
            // strictly inside the grid.
            BoundingBoxUtil.BuildAABB(this.Cloud.Vertices, out this.m_BoxMin, out this.m_BoxMax);
            this.m_BoxMin.X -= this.Tolerance * 0.5;
            this.m_BoxMin.Y -= this.Tolerance * 0.5;
            this.m_BoxMin.Z -= this.Tolerance * 0.5;

            this.m_BoxMax.X += this.Tolerance * 0.5;
            this.m_BoxMax.Y += this.Tolerance * 0.5;
            this.m_BoxMax.Z += this.Tolerance * 0.5;

            // Cell counts round up. Example: points spanning x 0..1 with tolerance 0.5 give a
            // padded width of 1.5 and 3 cells; the point at x 1 maps to 1.25/0.5 = 2.5, truncated
            // to cell 2.
            var dx = (int)Math.Ceiling((this.m_BoxMax.X - this.m_BoxMin.X) / this.Tolerance);
            var dy = (int)Math.Ceiling((this.m_BoxMax.Y - this.m_BoxMin.Y) / this.Tolerance);
            var dz = (int)Math.Ceiling((this.m_BoxMax.Z - this.m_BoxMin.Z) / this.Tolerance);

            this.m_Grid = new List<int>[dx, dy, dz];
            this.m_GridSizeX = dx;
            this.m_GridSizeY = dy;
            this.m_GridSizeZ = dz;

            this.m_IndexToGridCoords = new int[this.Cloud.Vertices.Length][];
        }

        private void AddVertex(Point3D v, int idx)
        {
            // The cell index is the offset from the padded minimum divided by Tolerance and
            // truncated; the padding keeps offsets non-negative.
            var v2 = v - this.m_BoxMin;
            var x = (int)((v2.X) / this.Tolerance);
            var y = (int)((v2.Y) / this.Tolerance);
            var z = (int)((v2.Z) / this.Tolerance);

            if (this.m_Grid[x, y, z] == null) this.m_Grid[x, y, z] = new List<int>();
            this.m_Grid[x, y, z].Add(idx);
            this.m_IndexToGridCoords[idx] = new[] { x, y, z };
        }

        private List<int> GetPotentialNeighbors(int idx)
        {
            var gridCoords = this.m_IndexToGridCoords[idx];
            var potentialNeigbors = new List<int>();
            // Two cells each way covers every candidate. An accepted point is within Tolerance of
            // a mean that is itself within Tolerance of the seed, so it is at most 2×Tolerance
            // from the seed. With cells Tolerance wide, that is at most two cells away per axis.
            var searchRadius = 2;

            for (var dx = -searchRadius; dx <= searchRadius; dx++)
            {
                for (var dy = -searchRadius; dy <= searchRadius; dy++)
                {
                    for (var dz = -searchRadius; dz <= searchRadius; dz++)
                    {
                        var nx = gridCoords[0] + dx;
                        var ny = gridCoords[1] + dy;
                        var nz = gridCoords[2] + dz;

                        // Cells outside the grid are skipped, so vertices near the boundary search
                        // a smaller block.
                        if (nx >= 0 && nx < this.m_GridSizeX &&
                            ny >= 0 && ny < this.m_GridSizeY &&
                            nz >= 0 && nz < this.m_GridSizeZ)
                        {
                            var pointsInNeighbor = this.m_Grid[nx, ny, nz];
                            if (pointsInNeighbor != null)
                            {
                                potentialNeigbors.AddRange(pointsInNeighbor);
                            }
                        }
                    }
                }
            }
            return potentialNeigbors;
        }
    }
}
