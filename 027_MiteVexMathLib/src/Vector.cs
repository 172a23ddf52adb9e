using System;
using System.Linq;

namespace MiteVex.MathLib
{
    /// <summary>
    /// Just a double vector. Dimensions are specified and handled at runtime.
    /// </summary>
    public class Vector : IVector
    {
        /// <summary>
        /// May be an array shared with a caller, since Vector(double[]) keeps the given array
        /// without copying it.
        /// </summary>
        protected double[] m_Data;

        public Vector(int dimension)
        {
            m_Data = new double[dimension];
        }

        /// <summary>
        /// Create a vector with given double array. 
        /// </summary>
        /// <param name="data">double array that specifies the vector.</param>
        /// <remarks>
        /// This constructor create an internal array of the same size within.
        /// The input array appears in the internal array.
        /// </remarks>
        public Vector(double[] data)
        {
            if (data == null) throw new ArgumentNullException();

            // Stored by reference: later writes to data by the caller show up in this vector, and
            // the other way round.
            m_Data = data;
        }

        #region Properties
        public int Dimension
        {
            get { return m_Data.Length; }
        }
        /// <summary>
        /// Accesses a specific element of the vector.
        /// </summary>
        public double this[int idx]
        {
            get
            {
                if (idx < 0 || idx >= m_Data.Length)
                    throw new ArgumentOutOfRangeException();
                return m_Data[idx];
            }

            set
            {
                if (idx < 0 || idx >= m_Data.Length)
                    throw new ArgumentOutOfRangeException();
                m_Data[idx] = value;
            }
        }
        /// <summary>
        /// Gets the underlying double array that contains the vector.
        /// </summary>
        public double[] ElementArray
        {
            // The live backing array, not a copy; writes through it change the vector.
            get { return m_Data; }
        }
        #endregion

        /// <summary>
        /// Creates a 0 vector of the same length.
        /// </summary>
        public virtual IVector ZeroInstance()
        {
            return new Vector(m_Data.Length);
        }

        /// <summary>
        /// Creates a deep copy.
        /// </summary>
        public virtual IVector Copy()
        {
            Vector res = new Vector(m_Data.Length);
            // Copies the values into a new array so that the copy does not share storage with this
            // vector.
            Array.Copy(m_Data, res.m_Data, m_Data.Length);
            return res;
        }

        public virtual IVector CreateInstance(double[] data)
        {
            return new Vector(data);
        }

        #region Element APIs
        /// <summary>
        /// Computes the inner product.
        /// </summary>
        public double DotProduct(IVector b)
        {
            return VectorOps.DotProduct(m_Data, b.ElementArray);
        }
        /// <summary>
        /// Computes the length (norm).
        /// </summary>
        public double Length()
        {
            return VectorOps.Length(m_Data);
        }
        /// <summary>
        /// Computes the length squared.
        /// </summary>
        public double LengthSqu()
        {
            return VectorOps.LengthSqu(m_Data);
        }
        /// <summary>
        /// Scales the vector by a specified value.
        /// </summary>
        public void Scale(double f)
        {
            // The result is written back into m_Data through the ref argument, so the vector
            // changes in place.
            VectorOps.Multiply(m_Data, f, ref m_Data);
        }
        /// <summary>
        /// Normalizes the vector.
        /// </summary>
        public void Normalize()
        {
            VectorOps.Normalize(m_Data);
        }
        /// <summary>
        /// Computes the Euclidean distance between two Vector instances.
        /// </summary>
        public double DistanceTo(IVector b)
        {
            return VectorOps.DistanceTo(m_Data, b.ElementArray);
        }
        /// <summary>
        /// Computes the squared Euclidean distance between two Vector instances.
        /// </summary>
        public double DistanceToSqu(IVector b)
        {
            return VectorOps.DistanceToSqu(m_Data, b.ElementArray);
        }

        public void Add(IVector b)
        {
            VectorOps.Add(m_Data, b.ElementArray, ref m_Data);
        }
        public void Subtract(IVector b)
        {
            VectorOps.Subtract(m_Data, b.ElementArray, ref m_Data);
        }
        #endregion

        #region new Vector APIs
        public Vector NormalizedCopy()
        {
            Vector res = new Vector(m_Data.Length);
            Array.Copy(m_Data, res.m_Data, m_Data.Length);
            VectorOps.Normalize(res.m_Data);
            return res;
        }
        public Vector VectorTo(Vector b)
        {
            // Returns b minus this, the vector pointing from this to b.
            return new Vector(VectorOps.Subtract(b.m_Data, m_Data));
        }
        public Vector Lerp(Vector b, double f)
        {
            return new Vector(VectorOps.Lerp(m_Data, b.m_Data, f));
        }
        #endregion

        #region interface APIs
        /// <summary>
        /// A general Vector has no rotation defined, so both interface rotations always throw.
        /// </summary>
        public void RotateAsPoint(IVector rotAxisCenter, IVector rotAxisDir, double angleRad)
        {
            throw new InvalidOperationException("cannot rotate a Vector that is not Vector2D nor Vector3D.");
        }
        public void RotateAsVector(IVector rotAxisCenter, IVector rotAxisDir, double angleRad)
        {
            throw new InvalidOperationException("cannot rotate a Vector that is not Vector2D nor Vector3D.");
        }
        #endregion

        #region element-wise min-max
        public void TakeMin(Vector b)
        {
            // Only the shared leading dimensions are compared; extra elements of the longer vector
            // stay unchanged.
            int max = Math.Min(Dimension, b.Dimension);
            for (int i = 0; i < max; i++) {
                this[i] = this[i] < b[i] ? this[i] : b[i];
            }
        }
        public void TakeMax(Vector b)
        {
            int max = Math.Min(Dimension, b.Dimension);
            for (int i = 0; i < max; i++) {
                this[i] = this[i] > b[i] ? this[i] : b[i];
            }
        }
        #endregion

        #region static methods
        /// <summary>
        /// Adds two vectors.
        /// </summary>
        public static Vector Add(Vector a, Vector b)
        {
            return new Vector(VectorOps.Add(a.m_Data, b.m_Data));
        }
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        public static Vector Subtract(Vector a, Vector b)
        {
            return new Vector(VectorOps.Subtract(a.m_Data, b.m_Data));
        }
        /// <summary>
        /// Multiplies a vector by a scalar value.
        /// </summary>
        public static Vector Multiply(Vector a, double f)
        {
            return new Vector(VectorOps.Multiply(a.m_Data, f));
        }
        /// <summary>
        /// Linearly interpolates between two vectors.
        /// </summary>
        /// <returns>a+(b-a)*f</returns>
        public static Vector Lerp(Vector a, Vector b, double f)
        {
            return new Vector(VectorOps.Lerp(a.m_Data, b.m_Data, f));
        }

        /// <summary>
        /// Writes into result's own array, so result may also be a or b.
        /// </summary>
        public static Vector Add(Vector a, Vector b, ref Vector result)
        {
            VectorOps.Add(a.m_Data, b.m_Data, ref result.m_Data);
            return result;
        }
        public static Vector Subtract(Vector a, Vector b, ref Vector result)
        {
            VectorOps.Subtract(a.m_Data, b.m_Data, ref result.m_Data);
            return result;
        }
        public static Vector Multiply(Vector a, double f, ref Vector result)
        {
            VectorOps.Multiply(a.m_Data, f, ref result.m_Data);
            return result;
        }
        public static Vector Lerp(Vector a, Vector b, double f, ref Vector result)
        {
            VectorOps.Lerp(a.m_Data, b.m_Data, f, ref result.m_Data);
            return result;
        }
        #endregion

        #region operators
        public static Vector operator +(Vector a, Vector b) { return Add(a, b); }
        public static Vector operator -(Vector a, Vector b) { return Subtract(a, b); }
        /// <summary>
        /// Computes the dot product of two Vectors. 
        /// </summary>
        /// <param name="a">Specifies the first vector.</param>
        /// <param name="b">Specifies second vector.</param>
        /// <returns>Returns a double the holds on the dot product of a and b.</returns>
        public static double operator *(Vector a, Vector b) { return a.DotProduct(b); }

        public static Vector operator *(Vector v, double f) { return Multiply(v, f); }
        public static Vector operator *(double f, Vector v) { return Multiply(v, f); }
        #endregion

        public override string ToString()
        {
            // Each element is printed with three decimals, e.g. V(1.000; 2.500).
            return string.Format("V({0})", string.Join("; ", this.ElementArray.Select(d => d.ToString("F3")).ToArray()));
        }
    }
}
