using System;

namespace MiteVex.MathLib
{
    /// <summary>
    /// Represents a 3x3 Matrix to transform 2D space. 
    /// The internal vectors are organized in rows (like DirectX).
    /// This matrix is based on our Mathematics library.
    /// </summary>
    public class Matrix3
    {
        /// <summary>
        /// Row-major 3x3: index = row*3 + column. Vectors are row vectors multiplied on the left,
        /// so row 2 (indices 6,7) holds the translation.
        /// </summary>
        private double[] m_Data;

        /// <summary>
        /// Creates a matrix with all 0s.
        /// </summary>
        public Matrix3()
        {
            m_Data = new double[9];
        }

        public double this[int row, int column]
        {
            get
            {
                if (row < 0 || row > 2) throw new IndexOutOfRangeException("row");
                if (column < 0 || column > 2) throw new IndexOutOfRangeException("column");
                return m_Data[row * 3 + column];
            }

            set
            {
                if (row < 0 || row > 2) throw new IndexOutOfRangeException("row");
                if (column < 0 || column > 2) throw new IndexOutOfRangeException("column");
                m_Data[row * 3 + column] = value;
            }
        }

        /// <summary>
        /// Gets nine doubles in an array that represents the transform matrix.
        /// This provides direct element-access to all entries in the transform matrix.
        /// </summary>
        public double[] Data { get { return m_Data; } }

        #region Transformation Methods
        /// <summary>
        /// Transforms a vector by the given matrix.
        /// </summary>
        /// <param name="v">The vector to transform.</param>/// 
        /// <returns>Returns a new Vector2D that is the result of the transformation.</returns>
        public Vector2D TransformVector(Vector2D v)
        {
            Vector2D res = new Vector2D();
            return TransformVector(v, ref res);
        }
        public Vector2D TransformPoint(Vector2D v)
        {
            Vector2D res = new Vector2D();
            return TransformPoint(v, ref res);
        }
        /// <summary>
        /// Transforms a vector by the given matrix.
        /// </summary>
        /// <param name="v">The vector to transform.</param>
        /// <param name="result">Upon completion, contains the result of the transformation.</param>
        /// <returns>Returns a new Vector2D that is the result of the transformation.</returns>
        public Vector2D TransformVector(Vector2D v, ref Vector2D result)
        {
            // Direction transform: the translation row is left out, so only rotation, scale and
            // shear apply.
            result.X = v.X * m_Data[0] + v.Y * m_Data[3];
            result.Y = v.X * m_Data[1] + v.Y * m_Data[4];
            return result;
        }
        public Vector2D TransformPoint(Vector2D v, ref Vector2D result)
        {
            // Point transform: adds the translation from indices 6 and 7, taking w as 1. The third
            // column is ignored, so projective terms have no effect.
            result.X = v.X * m_Data[0] + v.Y * m_Data[3] + m_Data[6];
            result.Y = v.X * m_Data[1] + v.Y * m_Data[4] + m_Data[7];
            return result;
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Add a matrix by a scalar value.
        /// </summary>
        /// <param name="d">Scalar value to add.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix plus scalar d.</returns>
        public Matrix3 Add(double d)
        {
            Matrix3 res = new Matrix3();
            return Add(d, ref res);
        }
        /// <summary>
        /// Adds a matrix by a scalar value.
        /// </summary>
        /// <param name="d">Scalar value to add.</param>
        /// <param name="result">Upon completion, contains the result of the calculation.</param>
        /// <returns>Returns a Matrix3 that is the result of this matrix plus scalar d.</returns>
        public Matrix3 Add(double d, ref Matrix3 result)
        {
            for (int i = 0; i < m_Data.Length; i++) {
                result.m_Data[i] = m_Data[i] + d;
            }
            return result;
        }

        /// <summary>
        /// Adds this matrix and another matrix on a per-element basis.
        /// </summary>
        /// <param name="m">A Matrix3 instance to add on a per-element basis.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix plus matrix m.</returns>
        public Matrix3 Add(Matrix3 m)
        {
            Matrix3 res = new Matrix3();
            return Add(m, ref res);
        }

        /// <summary>
        /// Adds this matrix and another matrix on a per-element basis.
        /// </summary>
        /// <param name="m">A Matrix3 instance to add on a per-element basis.</param>
        /// <param name="result">Upon completion, contains the result of the calculation.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix plus matrix m.</returns>
        Matrix3 Add(Matrix3 m, ref Matrix3 result)
        {
            // Unlike the scalar overloads, this and Subtract(Matrix3, ref) are private and are
            // reached only through their public wrappers.
            for (int i = 0; i < result.m_Data.Length; i++) {
                result.m_Data[i] = m_Data[i] + m.m_Data[i];
            }
            return result;
        }

        /// <summary>
        /// Subtracts a scalar value from this instance.
        /// </summary>
        /// <param name="d">Scalar value to subtract.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix minus scalar d.</returns>
        public Matrix3 Subtract(double d)
        {
            Matrix3 res = new Matrix3();
            return Subtract(d, ref res);
        }

        /// <summary>
        /// Subtracts a scalar value from this instance.
        /// </summary>
        /// <param name="d">Scalar value to subtract.</param>
        /// <param name="result">Upon completion, contains the result of the calculation.</param>
        /// <returns>Returns a Matrix3 that is the result of this matrix minus scalar d.</returns>
        public Matrix3 Subtract(double d, ref Matrix3 result)
        {
            for (int i = 0; i < m_Data.Length; i++) {
                result.m_Data[i] = m_Data[i] - d;
            }
            return result;
        }

        /// <summary>
        /// Subtracts a matrix from this instance.
        /// </summary>
        /// <param name="m">A Matrix3 instance.</param>
        /// <returns>Returns a new Matrix3 that is this matrix minus matrix m.</returns>
        public Matrix3 Subtract(Matrix3 m)
        {
            Matrix3 res = new Matrix3();
            return Subtract(m, ref res);
        }

        /// <summary>
        /// Subtracts a matrix from this instance.
        /// </summary>
        /// <param name="m">A Matrix3 instance.</param>
        /// <param name="result">Upon completion, contains the result of the calculation.</param>
        Matrix3 Subtract(Matrix3 m, ref Matrix3 result)
        {
            for (int i = 0; i < result.m_Data.Length; i++) {
                result.m_Data[i] = m_Data[i] - m.m_Data[i];
            }
            return result;
        }

        /// <summary>
        /// Multiplies a matrix with a scalar.
        /// </summary>
        /// <param name="f">Scalar operand.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix times scalar f.</returns>
        public Matrix3 Multiply(double f)
        {
            Matrix3 res = new Matrix3();
            return Multiply(f, ref res);
        }

        /// <summary>
        /// Multiplies a matrix with a scalar.
        /// </summary>
        /// <param name="f">Scalar operand.</param>
        /// <param name="result">Upon completion, contains the result of the calculation.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix times scalar f.</returns>
        public Matrix3 Multiply(double f, ref Matrix3 result)
        {
            for (int i = 0; i < result.m_Data.Length; i++) {
                result.m_Data[i] = m_Data[i] * f;
            }
            return result;
        }

        /// <summary>
        /// Multiplies this instance by a Matrix3.
        /// Both matrices are assumed to be column-major, and the result is column-major as well.
        /// </summary>
        /// <param name="m">The right operand.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix times matrix m.</returns>
        public Matrix3 Multiply(Matrix3 m)
        {
            Matrix3 res = new Matrix3();
            return Multiply(m, ref res);
        }

        /// <summary>
        /// Multiplies this instance by a Matrix3.
        /// Both matrices are assumed to be column-major, and the result is column-major as well.
        /// </summary>
        /// <param name="m">The right operand.</param>
        /// <param name="result">Upon completion, contains the result of the calculation.</param>
        /// <returns>Returns a new Matrix3 that is the result of this matrix times matrix m.</returns>
        public Matrix3 Multiply(Matrix3 m, ref Matrix3 result)
        {
            // Standard row-by-column product this*m, with each result row being a row of this
            // times m. With row vectors, v*(A*B) applies A first and then B. result must not be
            // this or m, since entries are overwritten while they are still being read.
            result.m_Data[0] = m_Data[0] * m.m_Data[0] + m_Data[1] * m.m_Data[3] + m_Data[2] * m.m_Data[6];
            result.m_Data[1] = m_Data[0] * m.m_Data[1] + m_Data[1] * m.m_Data[4] + m_Data[2] * m.m_Data[7];
            result.m_Data[2] = m_Data[0] * m.m_Data[2] + m_Data[1] * m.m_Data[5] + m_Data[2] * m.m_Data[8];
            result.m_Data[3] = m_Data[3] * m.m_Data[0] + m_Data[4] * m.m_Data[3] + m_Data[5] * m.m_Data[6];
            result.m_Data[4] = m_Data[3] * m.m_Data[1] + m_Data[4] * m.m_Data[4] + m_Data[5] * m.m_Data[7];
            result.m_Data[5] = m_Data[3] * m.m_Data[2] + m_Data[4] * m.m_Data[5] + m_Data[5] * m.m_Data[8];
            result.m_Data[6] = m_Data[6] * m.m_Data[0] + m_Data[7] * m.m_Data[3] + m_Data[8] * m.m_Data[6];
            result.m_Data[7] = m_Data[6] * m.m_Data[1] + m_Data[7] * m.m_Data[4] + m_Data[8] * m.m_Data[7];
            result.m_Data[8] = m_Data[6] * m.m_Data[2] + m_Data[7] * m.m_Data[5] + m_Data[8] * m.m_Data[8];
            return result;
        }

        /// <summary>
        /// Calculate the inverse of this matrix.
        /// </summary>
        public Matrix3 Inverse()
        {
            Matrix3 res = new Matrix3();
            return Inverse(ref res);
        }

        /// <summary>
        /// Calculate the inverse of this matrix.
        /// </summary>
        /// <param name="result">Upon completion, contains the inverse of this matrix.</param>
        public Matrix3 Inverse(ref Matrix3 result)
        {
            double det;
            // a, b, c are the matrix columns; the determinant is the triple product a.(b x c).
            Vector3D a = new Vector3D(m_Data[0], m_Data[3], m_Data[6]);
            Vector3D b = new Vector3D(m_Data[1], m_Data[4], m_Data[7]);
            Vector3D c = new Vector3D(m_Data[2], m_Data[5], m_Data[8]);
            Vector3D t1 = b.Cross(c);
            det = a.DotProduct(t1);
            // Near-singular matrices (|det| < 1e-5) give an all-zero result instead of throwing,
            // so callers cannot tell this apart from a real zero inverse except by checking for
            // it.
            if (Math.Abs(det) < 1e-5) {
                for (int i = 0; i < 9; i++) result.m_Data[i] = 0.0;
                return result;
            }

            det = 1 / det;

            Vector3D t2 = c.Cross(a);
            Vector3D t3 = a.Cross(b);
            // Cross products of the columns divided by det give the rows of the inverse, e.g. for
            // diag(2,4,1) det=8 and t1=(4,0,0)/8 gives row (0.5,0,0).
            t1.Scale(det); t2.Scale(det); t3.Scale(det);
            // convert
            result.m_Data[0] = t1[0]; result.m_Data[1] = t1[1]; result.m_Data[2] = t1[2];
            result.m_Data[3] = t2[0]; result.m_Data[4] = t2[1]; result.m_Data[5] = t2[2];
            result.m_Data[6] = t3[0]; result.m_Data[7] = t3[1]; result.m_Data[8] = t3[2];
            return result;
        }

        /// <summary>
        /// Calculate the determinant of this matrix.
        /// </summary>
        public double Determinant()
        {
            Vector3D a = new Vector3D(m_Data[0], m_Data[3], m_Data[6]);
            Vector3D b = new Vector3D(m_Data[1], m_Data[4], m_Data[7]);
            Vector3D c = new Vector3D(m_Data[2], m_Data[5], m_Data[8]);
            Vector3D t = b.Cross(c);
            return a.DotProduct(t);
        }
        #endregion

        #region Static Methods
        public static Matrix3 TransformFrom2DFrame(Vector2D root, Vector2D xAxis, Vector2D yAxis)
        {
            Matrix3 res = new Matrix3();
            // The axes fill rows 0 and 1 and the root fills the translation row, so TransformPoint
            // maps local (x,y) to root + x*xAxis + y*yAxis.
            res.m_Data[0] = xAxis.X; res.m_Data[1] = xAxis.Y;
            res.m_Data[3] = yAxis.X; res.m_Data[4] = yAxis.Y;
            res.m_Data[6] = root.X; res.m_Data[7] = root.Y; res.m_Data[8] = 1.0;
            return res;
        }
        /// <summary>
        /// Build a rotation matrix.
        /// </summary>
        /// <param name="angleRad">rotation angle.</param>
        /// <returns>It transforms the x axis to the y axis.</returns>
        public static Matrix3 TransformRotation(double angleRad)
        {
            Matrix3 res = new Matrix3();
            double cos = Math.Cos(angleRad);
            double sin = Math.Sin(angleRad);
            // With row vectors, (1,0) becomes (cos, sin), which is counter-clockwise and matches
            // Vector2D.Rotate.
            res.m_Data[0] = cos; res.m_Data[1] = sin;
            res.m_Data[3] = -sin; res.m_Data[4] = cos;
            res.m_Data[8] = 1.0;
            return res;
        }
        /// <summary>
        /// Build a uniform scale matrix.
        /// </summary>
        /// <param name="f">Scalar by which to scale both axes.</param>
        /// <returns>Returns the resultant scale matrix.</returns>
        public static Matrix3 TransformScale(double f)
        {
            return TransformScale(f, f);
        }
        /// <summary>
        /// Build a scale matrix.
        /// </summary>
        /// <param name="fX">Scalar by which to scale the X axis.</param>
        /// <param name="fY">Scalar by which to scale the Y axis.</param>
        /// <returns>Returns the resultant scale matrix.</returns>
        public static Matrix3 TransformScale(double fX, double fY)
        {
            Matrix3 res = new Matrix3();
            res.m_Data[0] = fX;
            res.m_Data[4] = fY;
            res.m_Data[8] = 1.0;
            return res;
        }

        /// <summary>
        /// Build a translation matrix.
        /// </summary>
        /// <param name="tX">Translation on coordinate axis X.</param>
        /// <param name="tY">Translation on coordinate axis Y.</param>
        /// <returns>Returns the resultant translation matrix.</returns>
        public static Matrix3 TransformTranslation(double tX, double tY)
        {
            Matrix3 res = new Matrix3();
            res.m_Data[0] = 1; res.m_Data[4] = 1;
            res.m_Data[6] = tX; res.m_Data[7] = tY;
            res.m_Data[8] = 1.0;
            return res;
        }
        #endregion
    }
}
