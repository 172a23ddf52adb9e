using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.SubDivision
{
    /// <summary>
    /// Converts between Eyeshot NURBS surfaces and subdivision control point grids.
    /// </summary>
    public static class NurbsSubDConverter
    {
        /// <summary>
        /// Extract control points from an Eyeshot Surface.
        /// Returns a grid indexed [i, j] where i is along U and j along V.
        /// </summary>
        public static Point3D[,] SurfaceToGrid(Surface surface)
        {
            // Control points are stored weighted (X*w, Y*w, Z*w, w); dividing by W gives Cartesian
            // positions, and a zero weight gives non-finite coordinates.
            Point4D[,] cp = surface.ControlPoints;
            int rows = cp.GetLength(0);
            int cols = cp.GetLength(1);

            var result = new Point3D[rows, cols];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                {
                    // Deweight NURBS
                    double w = cp[i, j].W;
                    result[i, j] = new Point3D(cp[i, j].X / w, cp[i, j].Y / w, cp[i, j].Z / w);
                }
            return result;
        }

        /// <summary>
        /// Create a new Eyeshot Surface from a grid of control points.
        /// </summary>
        public static Surface GridToSurface(Point3D[,] grid, Surface originalSurface)
        {
            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);

            // If dimensions match the original, use its knots (preserves exact representation)
            if (rows == originalSurface.ControlPoints.GetLength(0) &&
                cols == originalSurface.ControlPoints.GetLength(1))
            {
                var cp = new Point4D[rows, cols];
                for (int i = 0; i < rows; i++)
                    for (int j = 0; j < cols; j++)
                    {
                        double w = originalSurface.ControlPoints[i, j].W;
                        cp[i, j] = new Point4D(grid[i, j].X * w, grid[i, j].Y * w, grid[i, j].Z * w, w);
                    }
                return new Surface(originalSurface.DegreeU,
                    (double[])originalSurface.KnotVectorU.Clone(),
                    originalSurface.DegreeV,
                    (double[])originalSurface.KnotVectorV.Clone(),
                    cp);
            }

            // Otherwise create fresh with uniform clamped knots
            return GridToSurface(grid);
        }

        /// <summary>
        /// Create a new Eyeshot cubic NURBS Surface from a control point grid.
        /// Uses uniform clamped knot vectors — construct NURBS from the subdivision result.
        /// </summary>
        public static Surface GridToSurface(Point3D[,] grid, int degree = 3)
        {
            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);

            // Degree is capped at count - 1, e.g. 3 control points force degree 2; at least 2
            // points per direction are needed.
            int degU = Math.Min(degree, rows - 1);
            int degV = Math.Min(degree, cols - 1);

            var knotU = ClampedUniformKnots(rows, degU);
            var knotV = ClampedUniformKnots(cols, degV);

            var cp = new Point4D[rows, cols];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    cp[i, j] = new Point4D(grid[i, j].X, grid[i, j].Y, grid[i, j].Z, 1.0);

            // All weights are 1.0, so the result is a non-rational B-spline surface.
            return new Surface(degU, knotU, degV, knotV, cp);
        }

        /// <summary>
        /// Generate a clamped uniform knot vector for n control points with given degree.
        /// </summary>
        public static double[] ClampedUniformKnots(int numCPs, int degree)
        {
            // For n control points and degree p there are n + p + 1 knots, with p + 1 repeated at
            // each end; e.g. n = 5, p = 3 gives 0,0,0,0,0.5,1,1,1,1.
            int numKnots = numCPs + degree + 1;
            var knots = new double[numKnots];

            // Clamped start
            for (int i = 0; i <= degree; i++)
                knots[i] = 0.0;

            // Interior knots (uniform)
            for (int i = degree + 1; i < numKnots - degree - 1; i++)
                knots[i] = (i - degree) / (double)(numCPs - degree);

            // Clamped end
            for (int i = numKnots - degree - 1; i < numKnots; i++)
                knots[i] = 1.0;

            return knots;
        }
    }
}
