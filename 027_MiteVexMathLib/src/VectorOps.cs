/*
 * Vector arithmetic on double arrays of any length, plus IVector overloads that run the same code
 * on each vector's ElementArray. Operations that produce a new value come in pairs: one overload
 * allocates a result array and delegates to a second, which checks lengths and writes into a
 * caller-supplied result. Scale and Normalize instead change the array they are given and return
 * it. New IVector results are created through CreateInstance or ZeroInstance of the first
 * argument, so the result type follows that argument. ComputeCentroid combines the in-place
 * Multiply and Add overloads to average an array of vectors.
 */
using System;

namespace MiteVex.MathLib
{
    /// <summary>Static utility class containing static methods for different vector operations on double arrays.</summary>
    public static class VectorOps
    {
        #region double
        public static double DotProduct(double[] a, double[] b)
        {
            // Only the lengths are compared here; a null array throws NullReferenceException when
            // its Length is read.
            if (a.Length != b.Length) throw new ArgumentException("Dimension mismatch");
            double result = 0.0;
            for (int i = 0; i < a.Length; i++)
                result += a[i] * b[i];
            return result;
        }

        public static double Length(double[] vec)
        {
            return Math.Sqrt(LengthSqu(vec));
        }

        public static double LengthSqu(double[] vec)
        {
            return DotProduct(vec, vec);
        }

        /// <summary>
        /// Changes vec in place and returns the same array, not a copy.
        /// </summary>
        public static double[] Scale(double[] vec, double f)
        {
            for (int i = 0; i < vec.Length; i++)
                vec[i] = vec[i] * f;
            return vec;
        }

        public static double[] Normalize(double[] vec)
        {
            double l = Length(vec);
            // Vectors shorter than 1e-5 are set to all zeros rather than divided by a near-zero
            // length. Otherwise {3, 4} has length 5, is multiplied by 0.2 and becomes {0.6, 0.8}.
            if (l < 1e-5)
            {
                for (int i = 0; i < vec.Length; i++)
                    vec[i] = 0;
            }
            else
            {
                l = 1 / l;
                for (int i = 0; i < vec.Length; i++)
                    vec[i] = vec[i] * l;
            }
            return vec;
        }

        public static double DistanceTo(double[] a, double[] b)
        {
            if (a.Length != b.Length) throw new ArgumentException("Dimension mismatch");
            // The lengths are checked here and again in DistanceToSqu.
            return Math.Sqrt(DistanceToSqu(a, b));
        }

        public static double DistanceToSqu(double[] a, double[] b)
        {
            if (a.Length != b.Length) throw new ArgumentException("Dimension mismatch");
            double lenSqu = 0.0, sub = 0.0;
            for (int i = 0; i < a.Length; i++)
            {
                // Sums the squared component differences without taking a root; {0, 0} and {3, 4}
                // give 25, which avoids a square root when only comparing distances.
                sub = b[i] - a[i];
                lenSqu += sub * sub;
            }
            return lenSqu;
        }

        public static double[] Add(double[] a, double[] b)
        {
            if (a == null || b == null) throw new ArgumentNullException();
            if (a.Length != b.Length) throw new ArgumentException("Dimension mismatch");
            // Allocates a result of matching length and fills it through the ref overload, so a
            // and b stay unchanged.
            double[] result = new double[a.Length];
            Add(a, b, ref result);
            return result;
        }

        public static double[] Subtract(double[] a, double[] b)
        {
            if (a == null || b == null) throw new ArgumentNullException();
            if (a.Length != b.Length) throw new ArgumentException("Dimension mismatch");
            double[] result = new double[a.Length];
            Subtract(a, b, ref result);
            return result;
        }

        public static double[] Multiply(double[] a, double f)
        {
            if (a == null) throw new ArgumentNullException();
            double[] result = new double[a.Length];
            Multiply(a, f, ref result);
            return result;
        }

        public static double[] Lerp(double[] a, double[] b, double f)
        {
            if (a == null || b == null) throw new ArgumentNullException();
            if (a.Length != b.Length) throw new ArgumentException("Dimension mismatch");
            double[] result = new double[a.Length];
            Lerp(a, b, f, ref result);
            return result;
        }

        public static double[] Add(double[] a, double[] b, ref double[] result)
        {
            if (a == null || b == null || result == null) throw new ArgumentNullException();
            // The result must already have the same length as the inputs. It is written element by
            // element and may be the same array as a or b, because each element is read before it
            // is written at that index.
            if (a.Length != b.Length || a.Length != result.Length) throw new ArgumentException("Dimesion mismatch");
            for (int i = 0; i < result.Length; i++)
                result[i] = a[i] + b[i];
            return result;
        }

        public static double[] Subtract(double[] a, double[] b, ref double[] result)
        {
            if (a == null || b == null || result == null) throw new ArgumentNullException();
            if (a.Length != b.Length || a.Length != result.Length) throw new ArgumentException("Dimesion mismatch");
            for (int i = 0; i < result.Length; i++)
                result[i] = a[i] - b[i];
            return result;
        }

        public static double[] Multiply(double[] a, double f, ref double[] result)
        {
            if (a == null || result == null) throw new ArgumentNullException();
            if (a.Length != result.Length) throw new ArgumentException("Dimesion mismatch");
            for (int i = 0; i < result.Length; i++)
                result[i] = a[i] * f;
            return result;
        }

        public static double[] Lerp(double[] a, double[] b, double f, ref double[] result)
        {
            if (a == null || b == null || result == null) throw new ArgumentNullException();
            if (a.Length != b.Length || a.Length != result.Length) throw new ArgumentException("Dimesion mismatch");
            // Weights a by 1 - f and b by f: f = 0 yields a, f = 1 yields b, and a = {0}, b = {8},
            // f = 0.25 give {2}. Values of f outside 0..1 extrapolate.
            double inv = 1.0 - f;
            for (int i = 0; i < a.Length; i++)
                result[i] = a[i] * inv + b[i] * f;
            return result;
        }
        #endregion
        
        #region class IVector
        public static double DotProduct(IVector a, IVector b)
        {
            // Both vectors need ElementArrays of the same length; otherwise the array overload
            // throws ArgumentException.
            return DotProduct(a.ElementArray, b.ElementArray);
        }

        public static double Length(IVector vec)
        {
            return Length(vec.ElementArray);
        }

        public static double LengthSqu(IVector vec)
        {
            return LengthSqu(vec.ElementArray);
        }

        public static IVector Scale(IVector vec, double f)
        {
            // Scales whatever array ElementArray returns and then returns vec itself.
            Scale(vec.ElementArray, f);
            return vec;
        }

        public static IVector Normalize(IVector vec)
        {
            Normalize(vec.ElementArray);
            return vec;
        }

        public static double DistanceTo(IVector a, IVector b)
        {
            return DistanceTo(a.ElementArray, b.ElementArray);
        }

        public static double DistanceToSqu(IVector a, IVector b)
        {
            return DistanceToSqu(a.ElementArray, b.ElementArray);
        }

        public static IVector Add(IVector a, IVector b)
        {
            double[] cpNew = Add(a.ElementArray, b.ElementArray);
            // The new array is wrapped by a's CreateInstance, so the result has a's vector type.
            return a.CreateInstance(cpNew);
        }

        public static IVector Subtract(IVector a, IVector b)
        {
            double[] cpNew = Subtract(a.ElementArray, b.ElementArray);
            return a.CreateInstance(cpNew);
        }

        public static IVector Multiply(IVector a, double f)
        {
            double[] cpNew = Multiply(a.ElementArray, f);
            return a.CreateInstance(cpNew);
        }

        public static IVector Lerp(IVector a, IVector b, double f)
        {
            double[] newA = Lerp(a.ElementArray, b.ElementArray, f);
            return a.CreateInstance(newA);
        }

        public static IVector Add(IVector a, IVector b, ref IVector result)
        {
            // Writes into the array returned by result.ElementArray and returns the same result
            // reference; the ref parameter itself is never reassigned.
            double[] res = result.ElementArray;
            Add(a.ElementArray, b.ElementArray, ref res);
            return result;
        }

        public static IVector Subtract(IVector a, IVector b, ref IVector result)
        {
            double[] res = result.ElementArray;
            Subtract(a.ElementArray, b.ElementArray, ref res);
            return result;
        }

        public static IVector Multiply(IVector a, double f, ref IVector result)
        {
            double[] res = result.ElementArray;
            Multiply(a.ElementArray, f, ref res);
            return result;
        }

        public static IVector Lerp(IVector a, IVector b, double f, ref IVector result)
        {
            double[] res = result.ElementArray;
            Lerp(a.ElementArray, b.ElementArray, f, ref res);
            return result;
        }

        /// <summary>Computes the centroid of an array of IVector.</summary>
        /// <param name="vectors">Array of vectors to compute the centroid of.</param>
        /// <returns>An instance of a vector that is the centroid of the given array of IVectors.
        /// The vector type is equal to the first vector of the given array.</returns>
        public static IVector ComputeCentroid(IVector[] vectors)
        {
            // An empty array also throws ArgumentNullException, not ArgumentException.
            if (vectors == null || vectors.Length == 0) throw new ArgumentNullException();
            IVector lastCentroid = vectors[0].ZeroInstance(), curCentroid = vectors[0].ZeroInstance();
            // Each vector is scaled by 1/n into curCentroid and then added into lastCentroid,
            // which accumulates the mean; for example (0, 0) and (2, 4) give n = 2, factor 0.5,
            // and (0, 0) + (1, 2) = (1, 2).
            double fScale = 1.0 / vectors.Length;
            for (int i = 0; i < vectors.Length; i++)
            {
                Multiply(vectors[i], fScale, ref curCentroid);
                Add(curCentroid, lastCentroid, ref lastCentroid);
            }
            return lastCentroid;
        }
        #endregion
    }
}
