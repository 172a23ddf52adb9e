// Stand-in for VTK's vtkLandmarkTransform: the rigid motion (rotation and translation) that best maps source landmarks onto target landmarks in the least-squares sense (Horn's quaternion method); only the rigid-body mode is called.
using System;
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkLandmarkTransform
    {
        private bool m_RigidBody = true;

        /// <summary>
        /// The mode flag is never read in this stub, and Solve always computes a rigid transform;
        /// VTK's vtkLandmarkTransform also has similarity and affine modes and uses the chosen mode
        /// when it computes the matrix.
        /// </summary>
        public void SetModeToRigidBody() { m_RigidBody = true; }

        // Row-major 4x4 matrix mapping src[i] close to dst[i].
        internal static double[] Solve(IList<double[]> src, IList<double[]> dst)
        {
            int n = src.Count;
            var result = new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
            if (n == 0)
                return result;
            var pc = new double[3];
            var qc = new double[3];
            for (int i = 0; i < n; i++)
                for (int a = 0; a < 3; a++) { pc[a] += src[i][a] / n; qc[a] += dst[i][a] / n; }
            var s = new double[3, 3];
            for (int i = 0; i < n; i++)
                for (int r = 0; r < 3; r++)
                    for (int c = 0; c < 3; c++)
                        s[r, c] += (src[i][r] - pc[r]) * (dst[i][c] - qc[c]);
            double sxx = s[0, 0], sxy = s[0, 1], sxz = s[0, 2], syx = s[1, 0], syy = s[1, 1], syz = s[1, 2], szx = s[2, 0], szy = s[2, 1], szz = s[2, 2];
            var m = new double[4, 4]
            {
                { sxx + syy + szz, syz - szy, szx - sxz, sxy - syx },
                { syz - szy, sxx - syy - szz, sxy + syx, szx + sxz },
                { szx - sxz, sxy + syx, -sxx + syy - szz, syz + szy },
                { sxy - syx, szx + sxz, syz + szy, -sxx - syy + szz },
            };
            var q = LargestEigenvector(m);
            double w = q[0], x = q[1], y = q[2], z = q[3];
            var rot = new double[3, 3]
            {
                { 1 - 2 * (y * y + z * z), 2 * (x * y - w * z), 2 * (x * z + w * y) },
                { 2 * (x * y + w * z), 1 - 2 * (x * x + z * z), 2 * (y * z - w * x) },
                { 2 * (x * z - w * y), 2 * (y * z + w * x), 1 - 2 * (x * x + y * y) },
            };
            for (int r = 0; r < 3; r++)
            {
                double t = qc[r];
                for (int c = 0; c < 3; c++)
                {
                    result[r * 4 + c] = rot[r, c];
                    t -= rot[r, c] * pc[c];
                }
                result[r * 4 + 3] = t;
            }
            return result;
        }

        // Jacobi rotations on the symmetric matrix; returns the unit eigenvector of the largest eigenvalue.
        private static double[] LargestEigenvector(double[,] a)
        {
            const int size = 4;
            var v = new double[size, size];
            for (int i = 0; i < size; i++)
                v[i, i] = 1;
            for (int sweep = 0; sweep < 100; sweep++)
            {
                double off = 0;
                for (int p = 0; p < size; p++)
                    for (int r = p + 1; r < size; r++)
                        off += a[p, r] * a[p, r];
                if (off < 1e-22)
                    break;
                for (int p = 0; p < size; p++)
                    for (int r = p + 1; r < size; r++)
                    {
                        if (Math.Abs(a[p, r]) < 1e-300)
                            continue;
                        double theta = (a[r, r] - a[p, p]) / (2 * a[p, r]);
                        double t = Math.Sign(theta) / (Math.Abs(theta) + Math.Sqrt(theta * theta + 1));
                        if (theta == 0) t = 1;
                        double c = 1 / Math.Sqrt(t * t + 1), s = t * c;
                        for (int k = 0; k < size; k++)
                        {
                            double akp = a[k, p], akr = a[k, r];
                            a[k, p] = c * akp - s * akr;
                            a[k, r] = s * akp + c * akr;
                        }
                        for (int k = 0; k < size; k++)
                        {
                            double apk = a[p, k], ark = a[r, k];
                            a[p, k] = c * apk - s * ark;
                            a[r, k] = s * apk + c * ark;
                        }
                        for (int k = 0; k < size; k++)
                        {
                            double vkp = v[k, p], vkr = v[k, r];
                            v[k, p] = c * vkp - s * vkr;
                            v[k, r] = s * vkp + c * vkr;
                        }
                    }
            }
            int best = 0;
            for (int i = 1; i < size; i++)
                if (a[i, i] > a[best, best])
                    best = i;
            var result = new double[size];
            double len = 0;
            for (int k = 0; k < size; k++) { result[k] = v[k, best]; len += result[k] * result[k]; }
            len = Math.Sqrt(len);
            for (int k = 0; k < size; k++)
                result[k] /= len;
            return result;
        }
    }
}
