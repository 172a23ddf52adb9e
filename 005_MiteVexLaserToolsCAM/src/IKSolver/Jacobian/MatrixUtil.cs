/*
 * Dense linear algebra on row arrays: identity and transpose, elementwise sums and scaling, a
 * product, a determinant and an inverse. Every operation except ClampMagnitude allocates a fresh
 * result through Create. Determinant and Inverse work on a row copy from Copy, so they never
 * change the caller's matrix. Shapes are read from the first row, so all rows are expected to have
 * one length; mismatched operands are not checked and fail as index errors.
 */
using System;

namespace MiteVex.LaserTools.CAM.IKSolver.Jacobian
{
    /// <summary>
    /// Operations on dense matrices stored as arrays of rows (double[row][column]) and on vectors, as the
    /// Jacobian solvers use them.
    /// </summary>
    internal static class MatrixUtil
    {
        public static double[][] CreateIdentity(int size)
        {
            // Create fills with zeros, so only the diagonal needs setting; size 0 gives an empty
            // matrix.
            double[][] m = Create(size, size);
            for (int i = 0; i < size; i++)
                m[i][i] = 1.0;
            return m;
        }

        /// <summary>The transpose; an empty matrix stays empty.</summary>
        public static double[][] Transpose(double[][] m)
        {
            if (m.Length == 0)
                return new double[0][];
            // The result has as many rows as m has columns, counted from the first row.
            double[][] t = Create(m[0].Length, m.Length);
            for (int i = 0; i < m.Length; i++)
                for (int j = 0; j < m[i].Length; j++)
                    t[j][i] = m[i][j];
            return t;
        }

        public static double[][] Product(double[][] a, double[][] b)
        {
            // The inner dimension comes from b's row count, so each row of a must have at least
            // that many entries; a 2x3 times a 3x4 gives a 2x4.
            int inner = b.Length;
            int columns = inner == 0 ? 0 : b[0].Length;
            double[][] p = Create(a.Length, columns);
            // The i-k-j order reads each row of b in sequence and adds into the zero-filled p.
            for (int i = 0; i < a.Length; i++)
                for (int k = 0; k < inner; k++)
                {
                    double aik = a[i][k];
                    for (int j = 0; j < columns; j++)
                        p[i][j] += aik * b[k][j];
                }
            return p;
        }

        public static double[][] Add(double[][] a, double[][] b)
        {
            // The shape comes from a, so b must be at least as large in both directions.
            double[][] s = Create(a.Length, a.Length == 0 ? 0 : a[0].Length);
            for (int i = 0; i < a.Length; i++)
                for (int j = 0; j < a[i].Length; j++)
                    s[i][j] = a[i][j] + b[i][j];
            return s;
        }

        public static double[][] Subtract(double[][] a, double[][] b)
        {
            double[][] s = Create(a.Length, a.Length == 0 ? 0 : a[0].Length);
            for (int i = 0; i < a.Length; i++)
                for (int j = 0; j < a[i].Length; j++)
                    s[i][j] = a[i][j] - b[i][j];
            return s;
        }

        public static double[][] Scale(double[][] m, double factor)
        {
            double[][] s = Create(m.Length, m.Length == 0 ? 0 : m[0].Length);
            for (int i = 0; i < m.Length; i++)
                for (int j = 0; j < m[i].Length; j++)
                    s[i][j] = m[i][j] * factor;
            return s;
        }

        /// <summary>Shortens the vector in place to at most <paramref name="maxLength"/> (Euclidean length).</summary>
        public static void ClampMagnitude(double[] v, double maxLength)
        {
            double sum = 0.0;
            foreach (double x in v)
                sum += x * x;
            double length = Math.Sqrt(sum);
            // A zero vector is left as it is, which also avoids dividing by zero; (3, 4) with
            // maxLength 2.5 gets f = 0.5 and becomes (1.5, 2).
            if (length <= maxLength || length == 0.0)
                return;
            double f = maxLength / length;
            for (int i = 0; i < v.Length; i++)
                v[i] *= f;
        }

        /// <summary>Determinant of a square matrix (elimination with partial pivoting).</summary>
        public static double Determinant(double[][] m)
        {
            int n = m.Length;
            double[][] a = Copy(m);
            double det = 1.0;
            for (int c = 0; c < n; c++)
            {
                int pivot = c;
                for (int r = c + 1; r < n; r++)
                    if (Math.Abs(a[r][c]) > Math.Abs(a[pivot][c]))
                        pivot = r;
                // An exactly zero largest pivot means the column is all zero from the diagonal
                // down, so the matrix is singular.
                if (a[pivot][c] == 0.0)
                    return 0.0;
                if (pivot != c)
                {
                    double[] row = a[c]; a[c] = a[pivot]; a[pivot] = row;
                    // Each row swap flips the sign, so the result is the signed product of the
                    // pivots.
                    det = -det;
                }
                det *= a[c][c];
                for (int r = c + 1; r < n; r++)
                {
                    double f = a[r][c] / a[c][c];
                    for (int k = c; k < n; k++)
                        a[r][k] -= f * a[c][k];
                }
            }
            return det;
        }

        /// <summary>Inverse of a square matrix (Gauss-Jordan with partial pivoting); null when singular.</summary>
        public static double[][] Inverse(double[][] m)
        {
            int n = m.Length;
            double[][] a = Copy(m);
            double[][] inv = CreateIdentity(n);
            for (int c = 0; c < n; c++)
            {
                int pivot = c;
                for (int r = c + 1; r < n; r++)
                    if (Math.Abs(a[r][c]) > Math.Abs(a[pivot][c]))
                        pivot = r;
                // For a pivot this close to zero there is no inverse, and null is returned rather
                // than dividing by it.
                if (Math.Abs(a[pivot][c]) < 1e-300)
                    return null;
                // Rows of a and inv are swapped together, so inv keeps receiving the same row
                // operations as a.
                double[] t = a[c]; a[c] = a[pivot]; a[pivot] = t;
                t = inv[c]; inv[c] = inv[pivot]; inv[pivot] = t;
                double d = a[c][c];
                for (int k = 0; k < n; k++)
                {
                    a[c][k] /= d;
                    inv[c][k] /= d;
                }
                // Clearing the column from every other row, above as well as below the pivot,
                // turns a into the identity and inv into the inverse once all columns are done.
                for (int r = 0; r < n; r++)
                {
                    if (r == c)
                        continue;
                    double f = a[r][c];
                    if (f == 0.0)
                        continue;
                    for (int k = 0; k < n; k++)
                    {
                        a[r][k] -= f * a[c][k];
                        inv[r][k] -= f * inv[c][k];
                    }
                }
            }
            return inv;
        }

        private static double[][] Create(int rows, int columns)
        {
            double[][] m = new double[rows][];
            for (int i = 0; i < rows; i++)
                m[i] = new double[columns];
            return m;
        }

        private static double[][] Copy(double[][] m)
        {
            double[][] c = new double[m.Length][];
            for (int i = 0; i < m.Length; i++)
                c[i] = (double[])m[i].Clone();
            return c;
        }
    }
}
