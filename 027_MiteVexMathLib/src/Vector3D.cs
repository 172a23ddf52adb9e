using System;
using System.Linq;

namespace MiteVex.MathLib
{
    /// <summary>
    /// A mutable 3-element vector; the instance methods such as Add, Scale and Normalize change
    /// this object in place.
    /// </summary>
    public class Vector3D : IVector
    {
        private double[] m_Data;

        #region Ctor(s)
        public Vector3D()
        {
            this.m_Data = new double[3];
        }

        public Vector3D(double x, double y, double z)
            : this()
        {
            this.m_Data[0] = x;
            this.m_Data[1] = y;
            this.m_Data[2] = z;
        }

        public Vector3D(double[] data)
        {
            if (data == null) { throw new ArgumentNullException(); }
            if (data.Length != 3) { throw new ArgumentException("data array for 3D vector must have length of 3"); }
            
            // The caller's array is kept, not copied, so vector and array stay linked.
            this.m_Data = data;
        }

        public Vector3D(Vector3D v)
            : this()
        {
            this.m_Data[0] = v.m_Data[0];
            this.m_Data[1] = v.m_Data[1];
            this.m_Data[2] = v.m_Data[2];
        }
        #endregion

        #region Properties
        public double X
        {
            get { return this.m_Data[0]; }
            set { this.m_Data[0] = value; }
        }

        public double Y
        {
            get { return this.m_Data[1]; }
            set { this.m_Data[1] = value; }
        }

        public double Z
        {
            get { return this.m_Data[2]; }
            set { this.m_Data[2] = value; }
        }

        public int Dimension
        {
            get { return this.m_Data.Length; }
        }

        public double this[int idx]
        {
            get 
            {
                if (idx < 0 || idx >= this.m_Data.Length)
                {
                    throw new ArgumentOutOfRangeException();
                }

                return m_Data[idx];
            }
            set 
            {
                if (idx < 0 || idx >= this.m_Data.Length)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.m_Data[idx] = value;
            }
        }

        public double[] ElementArray
        {
            // Returns the live backing array; writes to it change the vector.
            get { return m_Data; }
        }

        #endregion

        #region <IMathArray Members>
        public IVector ZeroInstance()
        {
            return new Vector3D();
        }

        public IVector Copy()
        {
            Vector3D result = new Vector3D();
            Array.Copy(this.m_Data, result.m_Data, this.m_Data.Length);

            return result;
        }
        public IVector CreateInstance(double[] data)
        {
            return new Vector3D(data);
        }
        #endregion

        #region <IVector Members>
        public double DotProduct(IVector b)
        {
            return VectorOps.DotProduct(this.m_Data, b.ElementArray);
        }

        public double Length()
        {
            return VectorOps.Length(this.m_Data);
        }

        public double LengthSqu()
        {
            return VectorOps.LengthSqu(this.m_Data);
        }

        public void Scale(double f)
        {
            VectorOps.Multiply(this.m_Data, f, ref m_Data);
        }

        public void Normalize()
        {
            VectorOps.Normalize(this.m_Data);
        }

        public double DistanceTo(IVector b)
        {
            return VectorOps.DistanceTo(this.m_Data, b.ElementArray);
        }

        public double DistanceToSqu(IVector b)
        {
            return VectorOps.DistanceToSqu(this.m_Data, b.ElementArray);
        }

        public void Add(IVector b)
        {
            VectorOps.Add(this.m_Data, b.ElementArray, ref this.m_Data);
        }

        public void Subtract(IVector b)
        {
            VectorOps.Subtract(this.m_Data, b.ElementArray, ref this.m_Data);
        }

        /// <summary>
        ///     Rotates this vector as if it is a point.
        /// </summary>
        /// <param name="rotAxisStart"></param>
        /// <param name="rotAxisDir"></param>
        /// <param name="angleRad"></param>
        /// <returns></returns>
        public void RotateAsPoint(IVector rotAxisStart, IVector rotAxisDir, double angleRad)
        {
            if (rotAxisStart.Dimension != 3 || rotAxisDir.Dimension != 3)
            {
                throw new ArgumentException("given axis start or axis dir is not 3-dimensional.");
            }

            // Copies the axis start when it is this vector, so rewriting this vector does not also
            // move the axis during the rotation.
            if (object.ReferenceEquals(this, rotAxisStart))
            {
                rotAxisStart = rotAxisStart.Copy();
            }

            Matrix4 transMat = Matrix4.TransformRotation(angleRad,
                                                         (Vector3D)rotAxisStart,
                                                         (Vector3D)rotAxisDir);

            // TransformPoint applies the axis offset as well as the rotation.
            Vector3D result = transMat.TransformPoint(this);

            // after transformation, we need copy the X, Y, and Z components directly.
            for (int i = 0; i < 3; i++)
            {
                this[i] = result[i];
            }
        }

        /// <summary>
        ///     Rotate this vector around an axis.
        /// </summary>
        /// <param name="rotAxisStart">
        ///     The start of the axis to rotate around.
        /// </param>
        /// <param name="rotAxisDir">
        ///     The direction of the axis to rotate around.
        /// </param>
        /// <param name="angleRad">
        ///     The amount of rotation in radians.
        /// </param>
        /// <returns>
        ///     The result rotated vector.
        /// </returns>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="rotAxisStart"/> is not 3-dimensional.
        ///     <br/>
        ///     If <paramref name="rotAxisDir"/> is not 3-dimensional.
        /// </exception>
        /// <remarks>
        ///     Because we are rotating a <see cref="Vector3D"/> instance, the translation
        ///     offsets of the rotation manipulation (a 4X4 transformation matrix) is ignored.
        /// </remarks>
        public void RotateAsVector(IVector rotAxisStart, IVector rotAxisDir, double angleRad)
        {
            if (rotAxisStart.Dimension != 3 || rotAxisDir.Dimension != 3)
            {
                throw new ArgumentException("given axis start or axis dir is not 3-dimensional.");
            }

            Matrix4 transMat = Matrix4.TransformRotation(angleRad,
                                                         (Vector3D)rotAxisStart,
                                                         (Vector3D)rotAxisDir);

            // after transformation, we need copy the X, Y, and Z components directly.
            Vector3D result = transMat.TransformVector(this);

            for (int i = 0; i < 3; i++)
            {
                this[i] = result[i];
            }
        }
        #endregion

        public void TakeMin(Vector3D b)
        {
            for (int i = 0; i < 3; i++)
            {
                this[i] = this[i] < b[i] ? this[i] : b[i];
            }
        }

        public void TakeMax(Vector3D b)
        {
            for (int i = 0; i < 3; i++)
            {
                this[i] = this[i] > b[i] ? this[i] : b[i];
            }
        }

        public Vector3D NormalizedCopy()
        {
            Vector3D result = new Vector3D();
            Array.Copy(this.m_Data, result.m_Data, this.m_Data.Length);
            VectorOps.Normalize(result.m_Data);

            return result;
        }

        public Vector3D VectorTo(Vector3D b)
        {
            return new Vector3D(VectorOps.Subtract(b.m_Data, this.m_Data));
        }

        public Vector3D Lerp(Vector3D b, double f)
        {
            return new Vector3D(VectorOps.Lerp(this.m_Data, b.m_Data, f));
        }

        public static Vector3D Add(Vector3D a, Vector3D b)
        {
            return new Vector3D(VectorOps.Add(a.m_Data, b.m_Data));
        }

        public static Vector3D Subtract(Vector3D a, Vector3D b)
        {
            return new Vector3D(VectorOps.Subtract(a.m_Data, b.m_Data));
        }

        public static Vector3D Multiply(Vector3D a, double f)
        {
            return new Vector3D(VectorOps.Multiply(a.m_Data, f));
        }

        public static Vector3D Lerp(Vector3D a, Vector3D b, double f)
        {
            return new Vector3D(VectorOps.Lerp(a.m_Data, b.m_Data, f));
        }

        public static Vector3D Add(Vector3D a, Vector3D b, ref Vector3D result)
        {
            VectorOps.Add(a.m_Data, b.m_Data, ref result.m_Data);

            return result;
        }

        public static Vector3D Subtract(Vector3D a, Vector3D b, ref Vector3D result)
        {
            VectorOps.Subtract(a.m_Data, b.m_Data, ref result.m_Data);

            return result;
        }

        public static Vector3D Multiply(Vector3D a, double f, ref Vector3D result)
        {
            VectorOps.Multiply(a.m_Data, f, ref result.m_Data);

            return result;
        }

        public static Vector3D Lerp(Vector3D a, Vector3D b, double f, ref Vector3D result)
        {
            // A Vector3D is passed through IVector so VectorOps.Lerp can fill result in place.
            IVector tmp = (IVector)result;
            VectorOps.Lerp(a, b, f, ref tmp);

            return result;
        }

        public Vector3D Cross(Vector3D b)
        {
            return new Vector3D(this.m_Data[1] * b.m_Data[2] - this.m_Data[2] * b.m_Data[1],
                                this.m_Data[2] * b.m_Data[0] - this.m_Data[0] * b.m_Data[2],
                                this.m_Data[0] * b.m_Data[1] - this.m_Data[1] * b.m_Data[0]);
        }

        /// <summary>
        ///     Gets the angle between this vector and vecB.
        /// </summary>
        /// <param name="vecB"></param>
        /// <returns>
        ///     The angle between this vector and vecB in the range [0, PI].
        /// </returns>
        public double AngleTo(Vector3D vecB)
        {
            double localLength = this.Length();

            // Near-zero vectors (length < 1e-05) give an angle of 0 rather than a division by
            // almost zero.
            if (Math.Abs(localLength) < 1e-05)
            {
                return 0.0;
            }

            double targetLength = vecB.Length();

            if (Math.Abs(targetLength) < 1e-05)
            {
                return 0.0;
            }

            double cosine = vecB.DotProduct(this) / (localLength * targetLength);
            // Rounding can push the cosine slightly past ±1, which would make Acos return NaN, so
            // it is clamped.
            cosine = Math.Max(-1.0, Math.Min(1.0, cosine));

            return Math.Acos(cosine);              
        }

        /// <summary>
        ///     Gets the angle to rotate from the x axis to this vector about the z axis.
        /// </summary>
        /// <returns>
        ///     The angle of rotating from x axis to this vector about z
        ///     axis, in the range of [0.0, TWO_PI].
        /// </returns>
        public double GetAngleXY()
        {
            return Vector3D.GetAngleXY(this);
        }

        /// <summary>
        ///     Gets the angle to rotate from the x axis to <paramref name="vector"/> 
        ///     about the z axis.
        /// </summary>
        /// <param name="vector"></param>
        /// <returns>
        ///     The angle of rotating from x axis to the <paramref name="vector"/> about z
        ///     axis, in the range of [0.0, TWO_PI].
        /// </returns>
        public static double GetAngleXY(Vector3D vector)
        {
            // Only an exact zero projection is treated specially; atan2 would also return 0 here,
            // so this just skips the normalisation.
            if (vector.X == 0 && vector.Y == 0)
            {
                return 0.0;
            }

            Vector3D projVector = new Vector3D(vector.X, vector.Y, 0.0);
            projVector.Normalize();

            double ret = Math.Atan2(projVector.Y, projVector.X);

            // the result of atan2 is in range of [-PI, PI];
            // but we need it in range of [0, 2*PI];
            if (ret < 0.0)
            {
                ret = 2.0 * Math.PI + ret;
            }

            // atan2 never exceeds PI, so after the shift above ret stays within [0, 2PI) and this
            // branch is not reached.
            if (ret > 2.0 * Math.PI)
            {
                ret = ret % (2.0 * Math.PI);
            }

            return ret;
        }

        public override string ToString()
        {
            return string.Format("V({0})",
                                 string.Join("; ", ElementArray.Select<double, string>((double d) => { return d.ToString("F3"); }).ToArray()));
        }

        public static Vector3D operator +(Vector3D a, Vector3D b)
        {
            return Vector3D.Add(a, b);
        }

        public static Vector3D operator -(Vector3D a, Vector3D b)
        {
            return Vector3D.Subtract(a, b);
        }

        /// <summary>
        /// The * operator between two vectors is the dot product, not the cross product; use Cross
        /// for that.
        /// </summary>
        public static double operator *(Vector3D a, Vector3D b)
        {
            return a.DotProduct(b);
        }

        public static Vector3D operator *(Vector3D v, double f)
        {
            return Vector3D.Multiply(v, f);
        }

        public static Vector3D operator *(double f, Vector3D v)
        {
            return Vector3D.Multiply(v, f);
        }
    }
}
