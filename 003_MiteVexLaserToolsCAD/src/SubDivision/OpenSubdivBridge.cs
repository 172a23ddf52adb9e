/*
 * Converts Point3D control grids and vertex/face meshes into OsdVertex arrays and index lists for
 * the MiteVex.OpenSubdiv wrapper, and converts its results back into Point3D data. A grid is
 * flattened row-major, with vertex (i, j) at index i * cols + j and one quad per cell, so
 * SubdivideGrid and ExtractLimitPatches hand the wrapper the same topology. Subdivided vertices
 * are turned back into a grid by ReconstructGrid, which uses WalkBoundary and face adjacency
 * alone. Limit patches come back as 4x4 arrays whose points near the coarse boundary are snapped
 * onto it. The remaining methods build input shapes or copy and inspect data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using MiteVex.OpenSubdiv;

namespace MiteVex.LaserTools.CAD.SubDivision
{
    /// <summary>
    /// Bridge between the OpenSubdiv wrapper and the main project.
    /// Converts between Point3D grids and OsdVertex arrays.
    /// </summary>
    public static class OpenSubdivBridge
    {
        /// <summary>
        /// Subdivide a grid of Point3D control points using Catmull-Clark subdivision.
        /// Input grid is indexed [i, j] where i is along U and j along V.
        /// Returns the subdivided grid with dimensions scaled by 2^levels in each direction.
        /// </summary>
        public static Point3D[,] SubdivideGrid(Point3D[,] grid, int levels)
        {
            // Zero or negative levels means no subdivision, but the caller still gets a fresh copy
            // rather than the input array.
            if (levels <= 0)
                return CloneGrid(grid);

            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);

            // A single row or column has no quad cells, so the grid is returned copied and
            // unchanged.
            if (rows < 2 || cols < 2)
                return CloneGrid(grid);

            var verts = new MiteVex.OpenSubdiv.OsdVertex[rows * cols];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    verts[i * cols + j] = new MiteVex.OpenSubdiv.OsdVertex(grid[i, j].X, grid[i, j].Y, grid[i, j].Z);

            // Makes one quad per cell with its corners ordered (i, j), (i+1, j), (i+1, j+1), (i,
            // j+1); for example, a 4x3 grid gives 3 * 2 = 6 quads.
            var quads = new int[(rows - 1) * (cols - 1)][];
            int qi = 0;
            for (int i = 0; i < rows - 1; i++)
                for (int j = 0; j < cols - 1; j++)
                    quads[qi++] = new[] {
                        i * cols + j,
                        (i + 1) * cols + j,
                        (i + 1) * cols + j + 1,
                        i * cols + j + 1
                    };

            var result = MiteVex.OpenSubdiv.SubdivisionMesh.Subdivide(verts, quads, levels);

            // Each Catmull-Clark level splits every edge in two, so the number of spans doubles
            // and the vertex count is spans + 1. For example, 4 rows at 2 levels give 4 * 3 + 1 =
            // 13 rows, and 3 columns give 4 * 2 + 1 = 9. levels must stay small enough that 1 <<
            // levels does not overflow.
            int expectedRows = ((1 << levels) * (rows - 1)) + 1;
            int expectedCols = ((1 << levels) * (cols - 1)) + 1;

            // OpenSubdiv's vertex ordering is not a clean row-major grid,
            // so reconstruct the grid topology from the face data.
            return ReconstructGrid(result.Vertices, result.Faces, expectedRows, expectedCols);
        }

        /// <summary>
        /// Subdivide a mesh defined by vertices and faces (arbitrary topology).
        /// </summary>
        public static void SubdivideMesh(Point3D[] inVertices, int[][] inFaces, int levels,
            out Point3D[] outVertices, out int[][] outFaces)
        {
            // With no levels to apply, the vertex array and each face's index array are cloned, so
            // the outputs are new arrays.
            if (levels <= 0)
            {
                outVertices = (Point3D[])inVertices.Clone();
                outFaces = inFaces.Select(f => (int[])f.Clone()).ToArray();
                return;
            }

            // Faces pass through unchanged, so their indices must refer to positions in
            // inVertices.
            var verts = new MiteVex.OpenSubdiv.OsdVertex[inVertices.Length];
            for (int i = 0; i < inVertices.Length; i++)
                verts[i] = new MiteVex.OpenSubdiv.OsdVertex(inVertices[i].X, inVertices[i].Y, inVertices[i].Z);

            var result = MiteVex.OpenSubdiv.SubdivisionMesh.Subdivide(verts, inFaces, levels);

            outVertices = new Point3D[result.Vertices.Length];
            for (int i = 0; i < result.Vertices.Length; i++)
                outVertices[i] = new Point3D(result.Vertices[i].X, result.Vertices[i].Y, result.Vertices[i].Z);

            // The wrapper's face arrays are handed out directly, not copied.
            outFaces = result.Faces;
        }

        /// <summary>
        /// Create a control point grid for a flat plane.
        /// </summary>
        public static Point3D[,] CreatePlaneGrid(int uCount, int vCount, double sizeU, double sizeV)
        {
            // Places points evenly, centred on the origin in the z = 0 plane; with uCount 3 and
            // sizeU 2 the X values are -1, 0 and 1. A count of 1 divides zero by zero and gives
            // NaN coordinates.
            var grid = new Point3D[uCount, vCount];
            for (int i = 0; i < uCount; i++)
                for (int j = 0; j < vCount; j++)
                    grid[i, j] = new Point3D(
                        -sizeU * 0.5 + i * sizeU / (uCount - 1),
                        -sizeV * 0.5 + j * sizeV / (vCount - 1),
                        0);
            return grid;
        }

        /// <summary>
        /// Create a box mesh as quad faces.
        /// </summary>
        public static void CreateBoxMesh(double sizeX, double sizeY, double sizeZ,
            out Point3D[] vertices, out int[][] faces)
        {
            // Halves the sizes so the box is centred on the origin.
            double hx = sizeX * 0.5, hy = sizeY * 0.5, hz = sizeZ * 0.5;
            // Indices 0 to 3 form the bottom (z = -hz) and 4 to 7 the top, each running
            // counter-clockwise when seen from above.
            vertices = new[] {
                new Point3D(-hx, -hy, -hz), // 0
                new Point3D(+hx, -hy, -hz), // 1
                new Point3D(+hx, +hy, -hz), // 2
                new Point3D(-hx, +hy, -hz), // 3
                new Point3D(-hx, -hy, +hz), // 4
                new Point3D(+hx, -hy, +hz), // 5
                new Point3D(+hx, +hy, +hz), // 6
                new Point3D(-hx, +hy, +hz), // 7
            };
            // Each quad lists its corners counter-clockwise as seen from outside the box, so all
            // six faces face outward; the order is bottom, top, -Y, +Y, -X, +X.
            faces = new[] {
                new[] { 0, 3, 2, 1 },
                new[] { 4, 5, 6, 7 },
                new[] { 0, 1, 5, 4 },
                new[] { 2, 3, 7, 6 },
                new[] { 0, 4, 7, 3 },
                new[] { 1, 2, 6, 5 },
            };
        }

        /// <summary>
        /// Rebuilds a numU x numV index grid from an unordered quad mesh using connectivity alone:
        /// in a regular quad grid, corners have two neighbours, other boundary vertices three and
        /// interior vertices four.
        /// </summary>
        private static Point3D[,] ReconstructGrid(
            MiteVex.OpenSubdiv.OsdVertex[] verts, int[][] faces, int numU, int numV)
        {
            // Build vertex adjacency from the face edges.
            var adj = new HashSet<int>[verts.Length];
            for (int i = 0; i < verts.Length; i++) adj[i] = new HashSet<int>();
            // The modulo closes each face with its last-to-first edge, and the sets drop the
            // duplicates coming from edges shared by neighbouring faces.
            foreach (var f in faces)
                for (int k = 0; k < f.Length; k++)
                {
                    int a = f[k], b = f[(k + 1) % f.Length];
                    adj[a].Add(b);
                    adj[b].Add(a);
                }

            // Find a corner vertex (valence 2 on the boundary).
            int corner = -1;
            // The first valence-2 vertex becomes grid[0, 0], so the orientation of the output
            // follows whichever corner the wrapper's vertex order puts first.
            for (int i = 0; i < verts.Length; i++)
                if (adj[i].Count == 2) { corner = i; break; }
            if (corner < 0) throw new InvalidOperationException("No corner vertex found — topology is not a regular grid.");

            // From the corner, walk the boundary in both neighbor directions.
            var neighbors = adj[corner].ToArray();
            // Both walks start at the same corner and follow the two boundary sides leaving it;
            // each path ends at the next corner and includes both of its end corners.
            var pathA = WalkBoundary(corner, neighbors[0], adj);
            var pathB = WalkBoundary(corner, neighbors[1], adj);

            // One path has numU vertices, the other has numV (+ corner counted once).
            List<int> topRow, rightCol;
            // Path lengths decide which side runs along the first index; on a 13 x 9 grid the
            // 13-vertex path fills it. When numU equals numV the first branch is taken.
            if (pathA.Count == numU && pathB.Count == numV)
            { topRow = pathA; rightCol = pathB; }
            else if (pathA.Count == numV && pathB.Count == numU)
            { topRow = pathB; rightCol = pathA; }
            else
                throw new InvalidOperationException(
                    $"Boundary walk lengths ({pathA.Count}, {pathB.Count}) don't match expected grid ({numU}, {numV}).");

            // Interior vertices in OpenSubdiv may be in any order.
            // Use the mesh face adjacency to sort them into a grid.
            var grid = new int[numU, numV];

            // Place the known boundary vertices.
            var placed = new HashSet<int>();
            // The first path fills column 0 and the second fills row 0; the shared corner at index
            // 0 is placed only by the first loop.
            for (int i = 0; i < numU; i++)
            {
                grid[i, 0] = topRow[i];
                placed.Add(topRow[i]);
            }
            for (int j = 1; j < numV; j++)
            {
                grid[0, j] = rightCol[j];
                placed.Add(rightCol[j]);
            }

            // For each interior position, find an unplaced vertex adjacent to both its
            // grid-left and grid-below neighbors.
            for (int j = 1; j < numV; j++)
                for (int i = 1; i < numU; i++)
                {
                    // Cells are filled over j and then i, so the vertices at i - 1 and j - 1 are
                    // already placed. The only vertices adjacent to both are grid[i-1, j-1] and
                    // the missing diagonal, and the placed set excludes the former.
                    int left = grid[i - 1, j];
                    int below = grid[i, j - 1];
                    foreach (int candidate in adj[left])
                    {
                        if (placed.Contains(candidate) || !adj[below].Contains(candidate))
                            continue;
                        grid[i, j] = candidate;
                        placed.Add(candidate);
                        break;
                    }
                }

            // Produce the Point3D grid.
            var result = new Point3D[numU, numV];
            // Builds new Point3D objects from the wrapper's vertices in grid order.
            for (int i = 0; i < numU; i++)
                for (int j = 0; j < numV; j++)
                    result[i, j] = new Point3D(verts[grid[i, j]].X, verts[grid[i, j]].Y, verts[grid[i, j]].Z);

            return result;
        }

        /// <summary>
        /// Steps along one boundary side. A current vertex with more than two neighbours is not yet
        /// a corner, so the walk moves to the first neighbour, in set order, that is not the
        /// previous vertex and has at most three neighbours, which rules out valence-4 interior
        /// vertices. It stops at a valence-2 corner or when no such neighbour exists.
        /// </summary>
        private static List<int> WalkBoundary(int start, int next, HashSet<int>[] adj)
        {
            var path = new List<int> { start, next };
            int prev = start, cur = next;
            while (adj[cur].Count > 2)
            {
                int nextBoundary = -1;
                foreach (int n in adj[cur])
                    if (n != prev && adj[n].Count <= 3) { nextBoundary = n; break; }
                if (nextBoundary < 0) break;
                path.Add(nextBoundary);
                prev = cur;
                cur = nextBoundary;
            }
            return path;
        }

        /// <summary>
        /// Copies element by element into new Point3D objects, so changing the clone's points
        /// leaves the source grid as it was.
        /// </summary>
        public static Point3D[,] CloneGrid(Point3D[,] grid)
        {
            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);
            var clone = new Point3D[rows, cols];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    clone[i, j] = new Point3D(grid[i, j].X, grid[i, j].Y, grid[i, j].Z);
            return clone;
        }

        /// <summary>
        /// Returns each undirected edge once as (smaller, larger), in the order first met while
        /// walking the faces.
        /// </summary>
        public static List<(int v1, int v2)> ExtractEdges(int[][] faces)
        {
            var edgeSet = new HashSet<long>();
            var result = new List<(int, int)>();
            foreach (var face in faces)
            {
                for (int i = 0; i < face.Length; i++)
                {
                    int a = face[i];
                    int b = face[(i + 1) % face.Length];
                    // Puts the smaller index in the high 32 bits and the larger in the low 32
                    // bits, cast through uint so a sign bit cannot spill into the high half; (5,
                    // 2) and (2, 5) both give (2 << 32) | 5.
                    long key = a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;
                    if (edgeSet.Add(key))
                        result.Add((Math.Min(a, b), Math.Max(a, b)));
                }
            }
            return result;
        }

        /// <summary>
        /// Extract limit surface patches from a grid.
        /// Returns 4x4 Point3D control point arrays per patch.
        /// </summary>
        public static List<Point3D[,]> ExtractLimitPatches(Point3D[,] grid, int isolationLevel = 3)
        {
            // Delegates with no per-face levels.
            return ExtractLimitPatches(grid, isolationLevel, (int[])null);
        }

        /// <summary>
        /// Extract limit patches with adaptive isolation per face.
        /// selectedFaces: per-face isolation levels.
        /// Pass null for standard topology-based assignment.
        /// </summary>
        public static List<Point3D[,]> ExtractLimitPatches(Point3D[,] grid, int isolationLevel,
            int[] selectedFaces)
        {
            // Defaults to creasing the coarse boundary at sharpness 10, with no sharp corners.
            return ExtractLimitPatches(grid, isolationLevel, selectedFaces, useBoundaryCrease: true, boundarySharpness: 10, null, null);
        }

        public static List<Point3D[,]> ExtractLimitPatches(Point3D[,] grid, int isolationLevel,
            int[] selectedFaces, bool useBoundaryCrease, float boundarySharpness,
            int[] cornerVertices, float[] cornerSharpness)
        {
            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);
            // Fewer than two rows or columns means no quads and therefore no patches.
            if (rows < 2 || cols < 2) return new List<Point3D[,]>();

            // Uses the same flattening and winding as SubdivideGrid, so quad k is cell (k / (cols
            // - 1), k % (cols - 1)).
            var verts = new MiteVex.OpenSubdiv.OsdVertex[rows * cols];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    verts[i * cols + j] = new MiteVex.OpenSubdiv.OsdVertex(grid[i, j].X, grid[i, j].Y, grid[i, j].Z);

            var quads = new int[(rows - 1) * (cols - 1)][];
            var boundaryEdges = new List<int[]>();
            int qi = 0;
            for (int i = 0; i < rows - 1; i++)
                for (int j = 0; j < cols - 1; j++)
                {
                    int v00 = i * cols + j;
                    int v10 = (i + 1) * cols + j;
                    int v11 = (i + 1) * cols + j + 1;
                    int v01 = i * cols + j + 1;
                    quads[qi++] = new[] { v00, v10, v11, v01 };

                    // Only cells on the outer ring add edges, one per outer side, so each of the 2
                    // * (rows - 1) + 2 * (cols - 1) boundary edges appears once; a 3x3 grid gives
                    // 8, and a corner cell adds two.
                    if (useBoundaryCrease)
                    {
                        if (j == 0) boundaryEdges.Add(new[] { v00, v10 });
                        if (i == rows - 2) boundaryEdges.Add(new[] { v10, v11 });
                        if (j == cols - 2) boundaryEdges.Add(new[] { v11, v01 });
                        if (i == 0) boundaryEdges.Add(new[] { v01, v00 });
                    }
                }

            // Looks the overload up at run time on every call; when no overload with these eight
            // parameter types exists, the direct calls below are used instead.
            System.Reflection.MethodInfo adaptiveMethod = typeof(MiteVex.OpenSubdiv.SubdivisionMesh).GetMethod(
                "ExtractAdaptivePatches",
                new[] { typeof(MiteVex.OpenSubdiv.OsdVertex[]), typeof(int[][]), typeof(int[][]), typeof(int), typeof(int[]), typeof(float), typeof(int[]), typeof(float[]) });

            MiteVex.OpenSubdiv.PatchData[] patches;
            // Only the reflected call receives boundarySharpness and the corner arrays, and the
            // fallback calls drop them. An exception thrown inside arrives wrapped in a
            // TargetInvocationException.
            if (adaptiveMethod != null)
                patches = (MiteVex.OpenSubdiv.PatchData[])adaptiveMethod.Invoke(null,
                    new object[] { verts, quads, boundaryEdges.ToArray(), isolationLevel, selectedFaces, boundarySharpness, cornerVertices, cornerSharpness });
            else if (selectedFaces != null && selectedFaces.Length > 0)
                patches = MiteVex.OpenSubdiv.SubdivisionMesh.ExtractAdaptivePatches(verts, quads,
                    boundaryEdges.ToArray(), isolationLevel, selectedFaces);
            else
                patches = MiteVex.OpenSubdiv.SubdivisionMesh.ExtractAdaptivePatches(verts, quads,
                    boundaryEdges.ToArray(), isolationLevel);

            // Fills each 4x4 array row by row from the patch's first 16 vertices; vertex 6, for
            // example, lands at [1, 2].
            var result = new List<Point3D[,]>();
            foreach (MiteVex.OpenSubdiv.PatchData p in patches)
            {
                var cp = new Point3D[4, 4];
                for (int i = 0; i < 16; i++)
                {
                    int row = i / 4, col = i % 4;
                    cp[row, col] = new Point3D(p.Vertices[i].X, p.Vertices[i].Y, p.Vertices[i].Z);
                }
                result.Add(cp);
            }

            // Snapping edits the patch arrays in place before they are returned.
            SnapBoundaryControlPoints(result, grid);
            return result;
        }

        /// <summary>
        /// Snap boundary control points of limit-surface patches back onto the coarse grid boundary.
        /// Control points lying within the tolerance of an original coarse grid boundary edge
        /// are moved exactly onto that edge.
        /// </summary>
        private static void SnapBoundaryControlPoints(List<Point3D[,]> patches, Point3D[,] grid, double tol = 1e-4)
        {
            // Compares every control point of every patch with every boundary segment of the
            // coarse input grid, so the cost grows with the number of patches times 16 times the
            // number of segments.
            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);

            // Build a set of boundary grid edges (pairs of adjacent Point3D on the boundary)
            var boundaryPairs = new List<(Point3D a, Point3D b)>();
            // Columns 0 and cols - 1 plus rows 0 and rows - 1 give 2 * (rows - 1) + 2 * (cols - 1)
            // segments; a corner point lies on two of them.
            for (int i = 0; i < rows - 1; i++)
            {
                boundaryPairs.Add((grid[i, 0], grid[i + 1, 0]));       // left edge
                boundaryPairs.Add((grid[i, cols - 1], grid[i + 1, cols - 1])); // right edge
            }
            for (int j = 0; j < cols - 1; j++)
            {
                boundaryPairs.Add((grid[0, j], grid[0, j + 1]));       // bottom edge
                boundaryPairs.Add((grid[rows - 1, j], grid[rows - 1, j + 1])); // top edge
            }

            foreach (Point3D[,] cp in patches)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        Point3D p = cp[i, j];
                        // Check against all boundary edges
                        foreach (var (ga, gb) in boundaryPairs)
                        {
                            Point3D q = NearestPointOnSegment(p, ga, gb);
                            double dx = p.X - q.X, dy = p.Y - q.Y, dz = p.Z - q.Z;
                            // Compares squared distances to avoid a square root: with tol 1e-4, a
                            // point 5e-5 away gives 2.5e-9 < 1e-8 and snaps, while one 2e-4 away
                            // does not. The first segment within tolerance wins.
                            if (dx * dx + dy * dy + dz * dz < tol * tol)
                            {
                                // For a zero-length segment q is the grid's own Point3D, so the
                                // patch then shares that object with the grid.
                                cp[i, j] = q;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Projects p onto the line through a and b and clamps the parameter to the segment.
        /// </summary>
        private static Point3D NearestPointOnSegment(Point3D p, Point3D a, Point3D b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, dz = b.Z - a.Z;
            double lenSq = dx * dx + dy * dy + dz * dz;
            // A zero-length segment has no direction, so a itself is returned.
            if (lenSq < 1e-30) return a;
            double t = ((p.X - a.X) * dx + (p.Y - a.Y) * dy + (p.Z - a.Z) * dz) / lenSq;
            // For example, a = (0,0,0), b = (2,0,0) and p = (3,1,0) give t = 6 / 4 = 1.5, which is
            // clamped to 1, so the result is (2,0,0).
            t = Math.Max(0, Math.Min(1, t));
            return new Point3D(a.X + t * dx, a.Y + t * dy, a.Z + t * dz);
        }
    }
}
