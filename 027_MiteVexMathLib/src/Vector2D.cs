using System;
using System.Linq;

namespace MiteVex.MathLib
{
    public class Vector2D : IVector
    {
        private double[] m_Data;

        public Vector2D()
        {
            m_Data = new double[2];
        }
        public Vector2D(double x, double y) : this()
        {
            m_Data[0] = x;
            m_Data[1] = y;
        }
        /// <summary>
        /// Create a vector with given double array, whose length is supposed to be 2. 
        /// </summary>
        /// <param name="data">double array that specifies the vector.</param>
        /// <remarks>
        /// This constructor create an internal array of the same size within.
        /// The input array appears in the internal array.
        /// </remarks>
        public Vector2D(double[] data)
        {
            if (data == null) throw new ArgumentNullException();
            if (data.Length != 2)
                throw new ArgumentException("data array for 2D vector must have length of 2");
            // Keeps a reference to the caller's array instead of copying it; the length check
            // keeps Dimension at 2.
            m_Data = data;
        }
        public Vector2D(Vector2D v) : this()
        {
            // Copies the values so the new vector does not share storage with v.
            m_Data[0] = v.m_Data[0];
            m_Data[1] = v.m_Data[1];
        }


        #region Props
        public double X 
        {
            get { return m_Data[0]; }
            set { m_Data[0] = value; }
        }
        public double Y
        {
            get { return m_Data[1]; }
            set { m_Data[1] = value; }
        }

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
            get { return m_Data; }
        }
        #endregion

        public IVector ZeroInstance()
        {
            return new Vector2D();
        }

        public IVector Copy()
        {
            Vector2D res = new Vector2D();
            Array.Copy(m_Data, res.m_Data, m_Data.Length);
            return res;
        }

        public IVector CreateInstance(double[] data)
        {
            return new Vector2D(data);
        }

        #region element APIs
        /// <summary>
        /// Computes the dot product.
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

        #region Vector2D-special APIs
        public Vector2D NormalizedCopy()
        {
            Vector2D res = new Vector2D();
            Array.Copy(m_Data, res.m_Data, m_Data.Length);
            VectorOps.Normalize(res.m_Data);
            return res;
        }
        public Vector2D VectorTo(Vector2D b)
        {
            // Returns b minus this, the vector pointing from this to b.
            return new Vector2D(VectorOps.Subtract(b.m_Data, m_Data));
        }
        public Vector2D Lerp(Vector2D b, double f)
        {
            return new Vector2D(VectorOps.Lerp(m_Data, b.m_Data, f));
        }
        #endregion

        #region static methods
        /// <summary>
        /// Adds two vectors.
        /// </summary>
        public static Vector2D Add(Vector2D a, Vector2D b)
        {
            return new Vector2D(VectorOps.Add(a.m_Data, b.m_Data));
        }
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        public static Vector2D Subtract(Vector2D a, Vector2D b)
        {
            return new Vector2D(VectorOps.Subtract(a.m_Data, b.m_Data));
        }
        /// <summary>
        /// Multiplies a vector by a scalar value.
        /// </summary>
        public static Vector2D Multiply(Vector2D a, double f)
        {
            return new Vector2D(VectorOps.Multiply(a.m_Data, f));
        }
        /// <summary>
        /// Linearly interpolates between two vectors.
        /// </summary>
        /// <returns>a+(b-a)*f</returns>
        public static Vector2D Lerp(Vector2D a, Vector2D b, double f)
        {
            return new Vector2D(VectorOps.Lerp(a.m_Data, b.m_Data, f));
        }

        // element-wise
        public static Vector2D Add(Vector2D a, Vector2D b, ref Vector2D result)
        {
            VectorOps.Add(a.m_Data, b.m_Data, ref result.m_Data);
            return result;
        }
        public static Vector2D Subtract(Vector2D a, Vector2D b, ref Vector2D result)
        {
            VectorOps.Subtract(a.m_Data, b.m_Data, ref result.m_Data);
            return result;
        }
        public static Vector2D Multiply(Vector2D a, double f, ref Vector2D result)
        {
            VectorOps.Multiply(a.m_Data, f, ref result.m_Data);
            return result;
        }
        public static Vector2D Lerp(Vector2D a, Vector2D b, double f, ref Vector2D result)
        {
            VectorOps.Lerp(a.m_Data, b.m_Data, f, ref result.m_Data);
            return result;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Computes angle [0, 2PI] from X axis to the vector
        /// </summary>
        /// <returns>angle [0,2PI] from X axis to this vector</returns>
        public double AngleToUnitX()
        {
            double len = Length();
            // Vectors shorter than 1e-5 have no reliable direction, so the angle is reported as 0.
            if (len < 1e-5)
                return 0;

            // Acos only gives [0, PI]; below the X axis the angle is mirrored to 2PI minus that
            // value, e.g. (0,-1) gives 3PI/2.
            double ret = Math.Acos(X / len);
            if (Y < 0) ret = Constants.TWO_PI - ret;
            return ret;
        }
        /// <summary>
        /// Rotates the Vector2D. The rotation is counter-clockwise.
        /// </summary>
        /// <param name="angleRad">orientation in radians.</param>
        public void Rotate(double angleRad)
        {
            double sin = Math.Sin(angleRad);
            double cos = Math.Cos(angleRad);
            // X is saved first because it is overwritten before Y is computed.
            double oldx = X;
            X = X * cos - Y * sin;
            Y = oldx * sin + Y * cos;
        }

        public void RotateAsPoint(IVector axisStart, IVector axisDir, double angleRad)
        {
            // When the center is this same object, subtracting it would also zero the center, so a
            // copy is used first.
            if (this == axisStart) axisStart = axisStart.Copy();
            // Moves to the center, rotates about the origin, then moves back; axisDir is ignored
            // because 2D rotation has only one axis.
            this.Subtract(axisStart);

            Rotate(angleRad);

            this.Add(axisStart);
        }

        public void RotateAsVector(IVector axisStart, IVector axisDir, double angleRad)
        {
            // A direction has no position, so only the rotation applies and axisStart is not used.
            Rotate(angleRad);
        }

        /// <summary>
        /// Creates a new Vector2D representing this instance rotated by specified angle.
        /// </summary>
        public Vector2D RotatedCopy(double angleRad)
        {
            double cos = Math.Cos(angleRad);
            double sin = Math.Sin(angleRad);

            return new Vector2D(
                X * cos - Y * sin, X * sin + Y * cos);
        }
        /// <summary>
        /// Computes the angle from 'this' to another vector, [0, PI]
        /// </summary>
        public double AngleTo(Vector2D vecB)
        {
            double mulA = this.Length();
            if (Math.Abs(mulA) < 1e-5) return 0.0;
            double mulB = vecB.Length();
            if (Math.Abs(mulB) < 1e-5) return 0.0;

            // cos_sita
            return Math.Acos(Math.Min(1.0, Math.Max(-1.0, vecB.DotProduct(this) / (mulA * mulB))));
        }
        /// <summary>
        /// Computes the angle from 'this' to another vector, [-PI, PI]
        /// </summary>
        public double AngleToSigned(Vector2D vecB)
        {
            double sita = AngleTo(vecB);
            // 2D cross product this x vecB: positive means vecB is counter-clockwise from this.
            // When it is zero, Sign gives 0 and so does the angle, even for opposite vectors.
            double d = -Y * vecB.X + X * vecB.Y;
            return sita * Math.Sign(d);
        }

        /// <summary>
        /// Creates a new Vector2D whose value is orthogonal to the parameter.
        /// </summary>
        public static Vector2D CreateOrthogonalVector(Vector2D v)
        {
            return new Vector2D(-v.Y, v.X);
        }

        public override string ToString()
        {
            return string.Format("V({0})", string.Join("; ", this.ElementArray.Select(d => d.ToString("F3")).ToArray()));
        }

        /// <summary>
        /// Computes the angle (radians) between two vectors according to the two axis.
        /// </summary>
        /// <param name="from">vector starting from.</param>
        /// <param name="to">vector finishing at.</param>
        /// <returns>angle from "from" to "to" [0,2PI]</returns>
        public static double AngleFromTo(Vector2D from, Vector2D to)
        {
            // from rotated 90 degrees counter-clockwise; the dot products with it give sine-like
            // and cosine-like parts for Atan2. The lengths cancel out, so the inputs need not be
            // unit vectors.
            Vector2D vy = new Vector2D(-from.Y, from.X);

            double cosvalue = from.DotProduct(to);
            double sinvalue = vy.DotProduct(to);

            double angle = Math.Atan2(sinvalue, cosvalue);
            // Atan2 returns (-PI, PI]; negative results are moved into [0, 2PI).
            if (angle < 0) return Constants.TWO_PI + angle;
            else return angle;
        }
        #endregion

        #region operators
        public static Vector2D operator +(Vector2D a, Vector2D b) { return Add(a, b); }
        public static Vector2D operator -(Vector2D a, Vector2D b) { return Subtract(a, b); }
        /// <summary>
        /// Computes the dot product of two Vector instances. 
        /// </summary>
        /// <param name="a">Specifies the first instance.</param>
        /// <param name="b">Specifies second instance.</param>
        /// <returns>Returns a double the holds on the dot product of a and b.</returns>
        public static double operator *(Vector2D a, Vector2D b) { return a.DotProduct(b); }

        public static Vector2D operator *(Vector2D v, double f) { return Multiply(v, f); }
        public static Vector2D operator *(double f, Vector2D v) { return Multiply(v, f); }
        #endregion
    }
}
