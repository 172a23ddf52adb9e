using System;
using System.Linq;

namespace MiteVex.MathLib
{
    /// <summary>
    ///     Represents a 4 X 4 matrix.
    ///     The matrix is indexed with [<paramref name="row"/>, <paramref name="column"/>].
    /// </summary>
    public class Matrix4
    {
        /// <summary>
        ///     The 16 elements of a 4 X 4 matrix.
        /// </summary>
        private double[] m_Data;

        /// <summary>
        ///     Constructor. Creates an empty matrix.
        /// </summary>
        public Matrix4()
        {
            // Every element starts at zero, so this is the zero matrix, not the identity; the
            // Transform factories rely on that and only write their non-zero entries.
            this.m_Data = new double[16];
        }

        /// <summary>
        ///     Creates a matrix with the given 16 elements.
        /// </summary>
        /// <remarks>
        ///     <para>
        ///     <paramref name="values"/> is ordered in row-major fashion, i.e.
        ///         element[0, 0]. element[0, 1]. element[0, 2]. element[0, 3].
        ///         element[1, 0]. element[1, 1]. element[1, 2]. element[1, 3].
        ///         element[2, 0]. element[2, 1]. element[2, 2]. element[2, 3].
        ///         element[3, 0]. element[3, 1]. element[3, 2]. element[3, 3].
        ///     </para>
        ///     
        /// </remarks>
        /// <param name="values"></param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="values"/> is <value>null</value>.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// if <c>values.Length != 16</c>
        /// </exception>
        public Matrix4(double[] values)
        {
            if (values == null) { throw new ArgumentNullException(); }
            if (values.Length != 16) { throw new ArgumentException("value array length must be 16."); }
            // The values are copied into a fresh array, so later changes to the caller's array do
            // not reach this matrix.
            this.m_Data = new double[16];
            Array.Copy(values, this.m_Data, 16);
        }

        /// <summary>
        ///     Gets or sets the element at <paramref name="row"/> and <paramref name="column"/>.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        /// <exception cref="IndexOutOfRangeException">
        ///     if <c><paramref name="row"/> &lt; 0</c>.
        ///     <br/>
        ///     if <c><paramref name="row"/> &gt; 3</c>.
        ///     <br/>
        ///     if <c><paramref name="column"/> &lt; 0</c>.
        ///     <br/>
        ///     if <c><paramref name="column"/> &gt; 3</c>.
        /// </exception>
        public double this[int row, int column]
        {
            get
            {
                if (row < 0 || row > 3) { throw new IndexOutOfRangeException("row"); }
                if (column < 0 || column > 3) { throw new IndexOutOfRangeException("column"); }

                // Row-major storage: element [row, column] lives at row * 4 + column, so [3, 1] is
                // data[13].
                return this.m_Data[row * 4 + column];
            }
            set
            {
                if (row < 0 || row > 3) { throw new IndexOutOfRangeException("row"); }
                if (column < 0 || column > 3) { throw new IndexOutOfRangeException("column"); }
                
                this.m_Data[row * 4 + column] = value;
            }
        }

        /// <summary>
        ///     The array of all the 16 elements of this matrix.
        /// </summary>
        /// <remarks>
        ///     The array is ordered in row-major fashion, i.e.
        ///         data[0], data[1], ..., data[15]
        ///     corresond to the 16 elements
        ///         element[0, 0]. element[0, 1]. element[0, 2]. element[0, 3].
        ///         element[1, 0]. element[1, 1]. element[1, 2]. element[1, 3].
        ///         element[2, 0]. element[2, 1]. element[2, 2]. element[2, 3].
        ///         element[3, 0]. element[3, 1]. element[3, 2]. element[3, 3];
        ///     respectively.
        /// </remarks>
        /// <value>
        ///     The array of all 16 elements.
        /// </value>
        public double[] Data
        {
            // This returns the live backing array, not a copy; writing into it changes the matrix
            // directly.
            get { return this.m_Data; }
        }

        /// <summary>
        ///     Transfroms a <see cref="Vector3D"/> without adding translation offset.
        /// </summary>
        /// <param name="v">
        ///     The <see cref="Vector3D"/> to be transformed.
        /// </param>
        /// <returns>
        ///     The resulting transformed <see cref="Vector3D"/>.
        /// </returns>
        /// <remarks>
        ///     Because this method does not add translation offset, it should be used
        ///     when the given <see cref="Vector3D"/> is a vector instead of a point.
        /// </remarks>
        public Vector3D TransformVector(Vector3D v)
        {
            Vector3D result = new Vector3D();
            return this.TransformVector(v, ref result);
        }

        /// <summary>
        ///     Transforms a <see cref="Vector3D"/> with translation offset.
        /// </summary>
        /// <param name="v">
        ///     The <see cref="Vector3D"/> to be transformed.
        /// </param>
        /// <returns>
        ///     The resulting transformed <see cref="Vector3D"/>.
        /// </returns>
        /// <remarks>
        ///     Because this method adds the translation offset, it should be used when
        ///     the given <see cref="Vector3D"/> is a point.
        /// </remarks>
        public Vector3D TransformPoint(Vector3D v)
        {
            Vector3D result = new Vector3D();
            return this.TransformPoint(v, ref result);
        }

        /// <summary>
        ///     Transformes a <see cref="Vector3D"/> without adding translation offset.
        /// </summary>
        /// <param name="v">
        ///     The <see cref="Vector3D"/> to be transformed.
        /// </param>
        /// <param name="result">
        ///     The <see cref="Vector3D"/> that will hold the result.
        /// </param>
        /// <returns>
        ///     The result resulting transformed <c>v</c>.
        /// </returns>
        /// <remarks>
        ///     Because an instance of <see cref="Vector3D"/> is provided for holding the
        ///     transformation result, this method is generally more efficient than its
        ///     counterpart that does not take the output parameter.
        /// </remarks>
        public Vector3D TransformVector(Vector3D v, ref Vector3D result)
        {
            // Row-vector convention: the result is v times the matrix, so column j of the upper
            // 3x3 block gives component j. With v = (1, 0, 0) the result is row 0, i.e.
            // data[0..2].
            result.X = v.X * this.m_Data[0 * 4 + 0] +
                       v.Y * this.m_Data[1 * 4 + 0] +
                       v.Z * this.m_Data[2 * 4 + 0];

            result.Y = v.X * this.m_Data[0 * 4 + 1] +
                       v.Y * this.m_Data[1 * 4 + 1] +
                       v.Z * this.m_Data[2 * 4 + 1];

            result.Z = v.X * this.m_Data[0 * 4 + 2] +
                       v.Y * this.m_Data[1 * 4 + 2] +
                       v.Z * this.m_Data[2 * 4 + 2];

            return result;
        }

        /// <summary>
        ///     Transforms a <see cref="Vector3D"/> with translation offset.
        /// </summary>
        /// <param name="v">
        /// a point to be transformed.
        /// </param>
        /// <param name="result">
        ///     The <see cref="Vector3D"/> that will hold the result.
        /// </param>
        /// <returns>
        ///     <paramref name="result"/> which contains the transformation result.
        /// </returns>
        /// <remarks>
        ///     Because an instance of <see cref="Vector3D"/> is provided for holding the
        ///     transformation result, this method is generally more efficient than its
        ///     counterpart that does not take the output parameter.
        /// </remarks>
        public Vector3D TransformPoint(Vector3D v, ref Vector3D result)
        {
            // Same as TransformVector plus row 3 (data[12..14]), which holds the translation in
            // this row-vector layout.
            result.X = v.X * this.m_Data[0 * 4 + 0] +
                       v.Y * this.m_Data[1 * 4 + 0] +
                       v.Z * this.m_Data[2 * 4 + 0] +
                       this.m_Data[3 * 4 + 0];

            result.Y = v.X * this.m_Data[0 * 4 + 1] +
                       v.Y * this.m_Data[1 * 4 + 1] +
                       v.Z * this.m_Data[2 * 4 + 1] +
                       this.m_Data[3 * 4 + 1];

            result.Z = v.X * this.m_Data[0 * 4 + 2] +
                       v.Y * this.m_Data[1 * 4 + 2] +
                       v.Z * this.m_Data[2 * 4 + 2] +
                       this.m_Data[3 * 4 + 2];

            return result;
        }

        /// <summary>
        ///     Adds a double constant to all the elements of this matrix.
        /// </summary>
        /// <param name="d"></param>
        /// <returns>
        ///     The result of adding a constant to all the
        ///     elements of this matrix.
        /// </returns>
        public Matrix4 Add(double d)
        {
            Matrix4 m = new Matrix4();
            return this.Add(d, ref m);
        }

        /// <summary>
        ///     Adds a double constant to all the elements of this matrix.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="result">
        ///     The <see cref="Matrix4"/> instance that will hold the result of the addition
        ///     operation.
        /// </param>
        /// <returns>
        ///     The result of adding a constant to all the elements of this matrix.
        ///     This instance is the same as <paramref name="result"/>.
        /// </returns>
        /// <remarks>
        ///     Compared to its counterpart without an output parameter, this method
        ///     reuses an existing instance of <see cref="Matrix4"/>, and thus will be more
        ///     efficient.
        /// </remarks>
        public Matrix4 Add(double d, ref Matrix4 result)
        {
            for (int i = 0; i < this.m_Data.Length; i++)
            {
                result.m_Data[i] = this.m_Data[i] + d;
            }

            return result;
        }
        
        /// <summary>
        ///     Adds a matrix m to this matrix.
        /// </summary>
        /// <param name="m"></param>
        /// <returns>
        ///     The resulting sum of this matrix and m.
        /// </returns>
        public Matrix4 Add(Matrix4 m)
        {
            Matrix4 result = new Matrix4();
            return this.Add(m, ref result);
        }

        /// <summary>
        ///     Adds a matrix m to this matrix and stores the result in result.
        /// </summary>
        /// <param name="m"></param>
        /// <param name="result">
        ///     A <see cref="Matrix4"/> instance that will hold the result of the addition.
        /// </param>
        /// <returns>
        ///     The resulting sum of this matrix and <paramref name="m"/>. This instance
        ///     is the same as that of <paramref name="result"/>.
        /// </returns>
        /// <remarks>
        ///     This method is more efficient than the counterpart without an output
        ///     parameter, since the output parameter reuses an existing instance of
        ///     <see cref="Matrix4"/>.
        /// </remarks>
        private Matrix4 Add(Matrix4 m, ref Matrix4 result)
        {
            // Writes into result while reading this and m; passing this or m as result still works
            // because each element is read before it is written at the same index.
            for (int i = 0; i < result.m_Data.Length; i++)
            {
                result.m_Data[i] = this.m_Data[i] + m.m_Data[i];
            }

            return result;
        }

        /// <summary>
        ///     Subtracts a double d from this matrix.
        /// </summary>
        /// <param name="d"></param>
        /// <returns>
        ///     The resulting difference of this matrix minus d.
        /// </returns>
        public Matrix4 Subtract(double d)
        {
            Matrix4 result = new Matrix4();
            return this.Subtract(d, ref result);
        }

        /// <summary>
        ///     Subtracts a double d from this matrix.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="result"></param>
        /// <returns>
        ///     The resulting difference of this matrix minus d. This instance is the
        ///     same as that of <paramref name="result"/>.
        /// </returns>
        /// <remarks>
        ///     This method is more efficient than the counterpart without an output
        ///     parameter, because an existing instance is used for holding the result.
        /// </remarks>
        public Matrix4 Subtract(double d, ref Matrix4 result)
        {
            for (int i = 0; i < this.m_Data.Length; i++)
            {
                result.m_Data[i] = this.m_Data[i] - d;
            }

            return result;
        }

        /// <summary>
        ///     Subtracts a matrix from this matrix.
        /// </summary>
        /// <param name="m"></param>
        /// <returns>
        ///     The resulting difference of this matrix minus <paramref name="m"/>.
        /// </returns>
        public Matrix4 Subtract(Matrix4 m)
        {
            Matrix4 result = new Matrix4();
            return this.Subtract(m, ref result);
        }

        /// <summary>
        ///     Subtracts a matrix m from this matrix.
        /// </summary>
        /// <param name="m"></param>
        /// <param name="result">
        ///     An instance of <see cref="Matrix4"/> that will hold the result.
        /// </param>
        /// <returns>
        ///     The resulting difference of this matrix minus <paramref name="m"/>.
        ///     The returned instance is the same as <paramref name="result"/>.
        /// </returns>
        private Matrix4 Subtract(Matrix4 m, ref Matrix4 result)
        {
            for (int i = 0; i < result.m_Data.Length; i++)
            {
                result.m_Data[i] = this.m_Data[i] - m.m_Data[i];
            }

            return result;
        }

        /// <summary>
        ///     Multipliies this matrix with a double constant.
        /// </summary>
        /// <param name="f"></param>
        /// <returns>
        ///     The resulting product of this matrix multiplying with <paramref name="f"/>.
        /// </returns>
        public Matrix4 Multiply(double f)
        {
            Matrix4 result = new Matrix4();
            return this.Multiply(f, ref result);
        }

        /// <summary>
        ///     Multiplies this matrix with a double constant.
        /// </summary>
        /// <param name="f"></param>
        /// <param name="result">
        ///     An instance of <see cref="Matrix4"/> that will hold the result.
        /// </param>
        /// <returns>
        ///     The resulting product of this matrix multiplying with <paramref name="f"/>.
        ///     The returned instance is the same as <paramref name="result"/>.
        /// </returns>
        /// <remarks>
        ///     This method is more efficient than the counterpart without an output
        ///     parameter, since it reuses an existing instance for holding the result.
        /// </remarks>
        public Matrix4 Multiply(double f, ref Matrix4 result)
        {
            for (int i = 0; i < result.m_Data.Length; i++)
            {
                result.m_Data[i] = this.m_Data[i] * f;
            }

            return result;
        }

        /// <summary>
        ///     Multiplies this matrix with another matrix.
        /// </summary>
        /// <param name="m"></param>
        /// <returns>
        ///     The resulting product of this matrix multipling with <paramref name="m"/>.
        /// </returns>
        public Matrix4 Multiply(Matrix4 m)
        {
            Matrix4 result = new Matrix4();
            return this.Multiply(m, ref result);
        }

        /// <summary>
        /// Multiplies this matrix with another one.
        /// </summary>
        /// <param name="m"></param>
        /// <param name="result">
        /// An instance of <see cref="Matrix4"/> that will hold the result.
        /// </param>
        /// <returns>
        /// The resulting product of this matrix multipling with <paramref name="m"/>.
        /// The returned instance is the same as <paramref name="result"/>.
        /// </returns>
        /// <remarks>
        /// This method is more efficient than the counterpart without an output
        /// parameter, becuase the storage for the result is reused.
        /// </remarks>
        public Matrix4 Multiply(Matrix4 m, ref Matrix4 result)
        {
            // Each result element [r, c] is the dot product of row r of this with column c of m,
            // so result = this * m. Every result element reads several inputs, so result must not
            // be the same instance as this or m, or earlier writes would corrupt later sums.
            result.m_Data[0] = this.m_Data[0 * 4 + 0] * m.m_Data[0 * 4 + 0] +
                               this.m_Data[0 * 4 + 1] * m.m_Data[1 * 4 + 0] +
                               this.m_Data[0 * 4 + 2] * m.m_Data[2 * 4 + 0] +
                               this.m_Data[0 * 4 + 3] * m.m_Data[3 * 4 + 0];

            result.m_Data[1] = this.m_Data[0 * 4 + 0] * m.m_Data[0 * 4 + 1] +
                               this.m_Data[0 * 4 + 1] * m.m_Data[1 * 4 + 1] +
                               this.m_Data[0 * 4 + 2] * m.m_Data[2 * 4 + 1] +
                               this.m_Data[0 * 4 + 3] * m.m_Data[3 * 4 + 1];

            result.m_Data[2] = this.m_Data[0 * 4 + 0] * m.m_Data[0 * 4 + 2] +
                               this.m_Data[0 * 4 + 1] * m.m_Data[1 * 4 + 2] +
                               this.m_Data[0 * 4 + 2] * m.m_Data[2 * 4 + 2] +
                               this.m_Data[0 * 4 + 3] * m.m_Data[3 * 4 + 2];

            result.m_Data[3] = this.m_Data[0 * 4 + 0] * m.m_Data[0 * 4 + 3] +
                               this.m_Data[0 * 4 + 1] * m.m_Data[1 * 4 + 3] +
                               this.m_Data[0 * 4 + 2] * m.m_Data[2 * 4 + 3] +
                               this.m_Data[0 * 4 + 3] * m.m_Data[3 * 4 + 3];

            result.m_Data[4] = this.m_Data[1 * 4 + 0] * m.m_Data[0 * 4 + 0] +
                               this.m_Data[1 * 4 + 1] * m.m_Data[1 * 4 + 0] +
                               this.m_Data[1 * 4 + 2] * m.m_Data[2 * 4 + 0] +
                               this.m_Data[1 * 4 + 3] * m.m_Data[3 * 4 + 0];

            result.m_Data[5] = this.m_Data[1 * 4 + 0] * m.m_Data[0 * 4 + 1] +
                               this.m_Data[1 * 4 + 1] * m.m_Data[1 * 4 + 1] +
                               this.m_Data[1 * 4 + 2] * m.m_Data[2 * 4 + 1] +
                               this.m_Data[1 * 4 + 3] * m.m_Data[3 * 4 + 1];

            result.m_Data[6] = this.m_Data[1 * 4 + 0] * m.m_Data[0 * 4 + 2] +
                               this.m_Data[1 * 4 + 1] * m.m_Data[1 * 4 + 2] +
                               this.m_Data[1 * 4 + 2] * m.m_Data[2 * 4 + 2] +
                               this.m_Data[1 * 4 + 3] * m.m_Data[3 * 4 + 2];

            result.m_Data[7] = this.m_Data[1 * 4 + 0] * m.m_Data[0 * 4 + 3] +
                               this.m_Data[1 * 4 + 1] * m.m_Data[1 * 4 + 3] +
                               this.m_Data[1 * 4 + 2] * m.m_Data[2 * 4 + 3] +
                               this.m_Data[1 * 4 + 3] * m.m_Data[3 * 4 + 3];

            result.m_Data[8] = this.m_Data[2 * 4 + 0] * m.m_Data[0 * 4 + 0] +
                               this.m_Data[2 * 4 + 1] * m.m_Data[1 * 4 + 0] +
                               this.m_Data[2 * 4 + 2] * m.m_Data[2 * 4 + 0] +
                               this.m_Data[2 * 4 + 3] * m.m_Data[3 * 4 + 0];

            result.m_Data[9] = this.m_Data[2 * 4 + 0] * m.m_Data[0 * 4 + 1] +
                               this.m_Data[2 * 4 + 1] * m.m_Data[1 * 4 + 1] +
                               this.m_Data[2 * 4 + 2] * m.m_Data[2 * 4 + 1] +
                               this.m_Data[2 * 4 + 3] * m.m_Data[3 * 4 + 1];

            result.m_Data[10] = this.m_Data[2 * 4 + 0] * m.m_Data[0 * 4 + 2] +
                                this.m_Data[2 * 4 + 1] * m.m_Data[1 * 4 + 2] +
                                this.m_Data[2 * 4 + 2] * m.m_Data[2 * 4 + 2] +
                                this.m_Data[2 * 4 + 3] * m.m_Data[3 * 4 + 2];

            result.m_Data[11] = this.m_Data[2 * 4 + 0] * m.m_Data[0 * 4 + 3] +
                                this.m_Data[2 * 4 + 1] * m.m_Data[1 * 4 + 3] +
                                this.m_Data[2 * 4 + 2] * m.m_Data[2 * 4 + 3] +
                                this.m_Data[2 * 4 + 3] * m.m_Data[3 * 4 + 3];

            result.m_Data[12] = this.m_Data[3 * 4 + 0] * m.m_Data[0 * 4 + 0] +
                                this.m_Data[3 * 4 + 1] * m.m_Data[1 * 4 + 0] +
                                this.m_Data[3 * 4 + 2] * m.m_Data[2 * 4 + 0] +
                                this.m_Data[3 * 4 + 3] * m.m_Data[3 * 4 + 0];

            result.m_Data[13] = this.m_Data[3 * 4 + 0] * m.m_Data[0 * 4 + 1] +
                                this.m_Data[3 * 4 + 1] * m.m_Data[1 * 4 + 1] +
                                this.m_Data[3 * 4 + 2] * m.m_Data[2 * 4 + 1] +
                                this.m_Data[3 * 4 + 3] * m.m_Data[3 * 4 + 1];

            result.m_Data[14] = this.m_Data[3 * 4 + 0] * m.m_Data[0 * 4 + 2] +
                                this.m_Data[3 * 4 + 1] * m.m_Data[1 * 4 + 2] +
                                this.m_Data[3 * 4 + 2] * m.m_Data[2 * 4 + 2] +
                                this.m_Data[3 * 4 + 3] * m.m_Data[3 * 4 + 2];

            result.m_Data[15] = this.m_Data[3 * 4 + 0] * m.m_Data[0 * 4 + 3] +
                                this.m_Data[3 * 4 + 1] * m.m_Data[1 * 4 + 3] +
                                this.m_Data[3 * 4 + 2] * m.m_Data[2 * 4 + 3] +
                                this.m_Data[3 * 4 + 3] * m.m_Data[3 * 4 + 3];
                        
            return result;
        }

        /// <summary>
        /// Gets the inverse of this matrix.
        /// </summary>
        /// <returns>
        /// The inverse of this matrix.
        /// </returns>
        public Matrix4 Inverse()
        {
            Matrix4 result = new Matrix4();
            return this.Inverse(ref result);
        }

        /// <summary>
        /// Gets the inverse of this matrix.
        /// </summary>
        /// <param name="result">
        /// A <see cref="Matrix4"/> instance that will hold the result.
        /// </param>
        /// <returns>
        /// The inverse of this matrix. This instance is the same as
        /// <paramref name="result"/>.
        /// </returns>
        /// <remarks>
        /// This method is more efficient than the counterpart without an output
        /// parameter, because the storage of the result is reused.
        /// </remarks>
        public Matrix4 Inverse(ref Matrix4 result)
        {
            // Print formats each row into a local string and then discards it, so this call has no
            // visible effect.
            Print(this);

            double fDet, fTmp;
            int i;

            for (i = 0; i < this.m_Data.Length; i++)
            {
                // Clearing first means result starts from known values before CofactorMatrix fills
                // all 16 entries.
                result.m_Data[i] = 0.0;
            }

            this.CofactorMatrix(ref result);

            fDet = 0.0;
            for (i = 0; i < 4; i++)
            {
                // Laplace expansion along row 0: det = sum of a[0, i] * cofactor[0, i], for i =
                // 0..3.
                fDet += result.m_Data[i] * this.m_Data[i];
            }

            // A determinant below 1e-05 in magnitude counts as singular, and the caller gets an
            // all-zero matrix instead of an exception. Callers must check for that result
            // themselves.
            if (Math.Abs(fDet) < 1e-05) // Is singular
            {
                for (i = 0; i < 16; i++)
                {
                    result.m_Data[i] = 0.0;
                }

                return result;
            }

            // The reciprocal is taken once and then multiplied in 16 times.
            fDet = 1.0 / fDet;

            // Transposes the cofactor matrix in place while scaling, giving adjugate / det. Each
            // off-diagonal pair is swapped once (iCol > iRow), and each diagonal element is scaled
            // on its own.
            for (int iRow = 0; iRow < 3; iRow++)
            {
                for (int iCol = iRow + 1; iCol < 4; iCol++)
                {
                    fTmp = result[iRow, iCol] * fDet;
                    result[iRow, iCol] = result[iCol, iRow] * fDet;
                    result[iCol, iRow] = fTmp;
                }

                result[iRow, iRow] *= fDet;
            }

            // The loop above stops at row 2, so [3, 3] has to be scaled separately.
            result[3, 3] *= fDet;

            return result;
        }

        /// <summary>
        /// Calculates the cofactor matrix based on this matrix.
        /// </summary>
        /// <returns>
        /// The cofactor matrix based on this matrix.
        /// </returns>
        public Matrix4 CofactorMatrix()
        {
            Matrix4 result = new Matrix4();
            return this.CofactorMatrix(ref result);
        }

        /// <summary>
        /// Calculates the cofactor matrix based on this matrix.
        /// </summary>
        /// <param name="result">
        /// An instance of <see cref="Matrix4"/> that will hold the result.
        /// </param>
        /// <returns>
        /// The cofactor matrix based on this matrix. This instance is the same
        /// as that of <paramref name="result"/>.
        /// </returns>
        /// <remarks>
        /// This method is more efficient than the counterpart without an output
        /// parameter, because the storage for the result is reused.
        /// </remarks>
        public Matrix4 CofactorMatrix(ref Matrix4 result)
        {
            int iSign;

            for (int row = 0; row < 4; row++)
            {
                // The cofactor sign is (-1)^(row + col). It starts at +1 on even rows and
                // alternates along each row, e.g. row 1 reads -, +, -, +.
                iSign = (row % 2 == 0) ? 1 : -1;

                for (int col = 0; col < 4; col++)
                {
                    // Reads from this and writes to result, so result must not be this.
                    result[row, col] = this.Minor(row, col) * iSign;
                    iSign = -iSign;
                }
            }

            return result;
        }

        /// <summary>
        ///     Calculates the determinant of hte matrix. 
        /// </summary>
        public double Determinant()
        {
            // Expansion along column 3 (data[3], [7], [11], [15]), with signs -, +, -, + for rows
            // 0..3.
            return (-(this.m_Data[3] * this.Minor(0, 3)) + (this.m_Data[7] * this.Minor(1, 3)) -
                    (this.m_Data[11] * this.Minor(2, 3)) + (this.m_Data[15] * this.Minor(3, 3)));
        }

        /// <summary>
        ///     Calculates the minor of row <paramref name="row"/> and column <paramref name="column"/>.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns>
        ///     The minor of row <paramref name="row"/> and column <paramref name="column"/>.
        /// </returns>
        /// <exception cref="IndexOutOfRangeException">
        ///     if <c><paramref name="row"/> &lt; 0</c>.
        ///     <br/>
        ///     if <c><paramref name="row"/> &gt; 3</c>.
        ///     <br/>
        ///     if <c><paramref name="column"/> &lt; 0</c>.
        ///     <br/>
        ///     if <c><paramref name="column"/> &gt; 3</c>.
        /// </exception>
        public double Minor(int row, int column)
        {
            if (row < 0 || row > 3) { throw new IndexOutOfRangeException(); }
            if (column < 0 || column > 3) { throw new IndexOutOfRangeException(); }

            Matrix3 m3 = new Matrix3();
            // row now holds the start offset of the skipped row in the flat array, e.g. row 2
            // becomes 8, and it is compared against iRow, which steps 0, 4, 8, 12.
            row = row * 4;
            for (int iRow = 0, iSub = 0; iRow < 16; iRow += 4)
            {
                if (iRow != row)
                {
                    for (int iCol = 0, iMinorCount = 0; iCol < 4; iCol++)
                    {
                        if (iCol != column)
                        {
                            // The kept elements are packed row-major into the 3x3; iSub advances
                            // by 3 only after a kept row.
                            m3.Data[iSub + iMinorCount] = this.m_Data[iRow + iCol];
                            iMinorCount++;
                        }
                    }

                    iSub += 3;
                }
            }

            return m3.Determinant();
        }


        // Rotation angles in euler form, returned as (roll, pitch, yaw), see: 
        //   http://planning.cs.uiuc.edu/node103.html
        public Vector3D YawPitchRollAngles()
        {
            // Returns roll about x, pitch about y, and yaw about z, read from the column-vector
            // layout ([2, 1], [1, 0]). Pitch uses atan2 with a non-negative second argument, so it
            // stays within [-PI/2, PI/2].
            double roll = Math.Atan2(this[2, 1], this[2, 2]);
            double pitch = Math.Atan2(-this[2, 0], Math.Sqrt(this[2, 1] * this[2, 1] + this[2, 2] * this[2, 2]));
            double yaw = Math.Atan2(this[1, 0], this[0, 0]);
            return new Vector3D(roll, pitch, yaw);
        }

        // Get 3 translation data
        public Vector3D Translation()
        {
            // Translation is read from row 3, matching where TransformPoint takes its offset.
            return new Vector3D(this[3, 0], this[3, 1], this[3, 2]);
        }

        /// <summary>
        ///     Returns the identity matrix.
        /// </summary>
        public static Matrix4 Identity()
        {
            double[] data = {1.0, 0.0, 0.0, 0.0,
                             0.0, 1.0, 0.0, 0.0,
                             0.0, 0.0, 1.0, 0.0,
                             0.0, 0.0, 0.0, 1.0};
            return new Matrix4(data);
        }

        /// <summary>
        /// Creats a 4X4 transformation matrix from a given <see cref="Frame3D"/>.
        /// </summary>
        /// <param name="frame">
        /// The <see cref="Frame3D"/> to create the transformation from.
        /// </param>
        /// <returns>
        /// The 4X4 transformation matrix.
        /// </returns>
        public static Matrix4 TransformFrom3DFrame(Frame3D frame)
        {
            return Matrix4.TransformFrom3DFrame(frame.Root,
                                                frame.XAxis,
                                                frame.YAxis,
                                                frame.ZAxis);
        }

        /// <summary>
        ///     Creates a 4X4 transformation matrix from a gien coordinate frame specified by
        ///     its Root point, x axis, y axis, and z axis.
        /// </summary>
        /// <param name="root">
        ///     The root point of the coordinate frame.
        /// </param>
        /// <param name="xAxis">
        ///     The x axis of the coordinate frame.
        /// </param>
        /// <param name="yAxis">
        ///     The y axis of the coordinate frame.
        /// </param>
        /// <param name="zAxis">
        ///     The z axis of the coordinate frame.
        /// </param>
        /// <returns>
        ///     The 4X4 transformation matrix.
        /// </returns>
        public static Matrix4 TransformFrom3DFrame(Vector3D root,
                                                   Vector3D xAxis,
                                                   Vector3D yAxis,
                                                   Vector3D zAxis)
        {
            Matrix4 result = new Matrix4();
            // Each axis becomes a row, and root goes in row 3, so TransformPoint maps local
            // coordinates into the frame's parent space. The axes are used as given and are not
            // normalised.
            result.m_Data[0] = xAxis[0];
            result.m_Data[1] = xAxis[1];
            result.m_Data[2] = xAxis[2];

            result.m_Data[4] = yAxis[0];
            result.m_Data[5] = yAxis[1];
            result.m_Data[6] = yAxis[2];

            result.m_Data[8] = zAxis[0];
            result.m_Data[9] = zAxis[1];
            result.m_Data[10] = zAxis[2];

            result.m_Data[12] = root[0];
            result.m_Data[13] = root[1];
            result.m_Data[14] = root[2];

            // data[3], [7] and [11] stay zero from the constructor, which keeps the last column at
            // (0, 0, 0, 1).
            result.m_Data[15] = 1.0f;

            return result;
        }

        /// <summary>
        ///     Returns a transformation matrix for rotation about an arbitrary axis.
        /// </summary>
        /// <param name="angleRad">
        ///     The angle of rotation in radians.
        /// </param>
        /// <param name="axis">
        ///     The axis to rotate about.
        /// </param>
        /// <returns>
        ///     A matrix rotating about the axis with given angle.
        /// </returns>
        /// <remarks>
        ///     Because this overload uses the origin of the coordinate frame as the rotation
        ///     axis start, if the rotation axis does not pass through the origin, this method
        ///     will not give the intended result.
        /// </remarks>
        public static Matrix4 TransformRotation(double angleRad, Vector3D axis)
        {
            // Make sure the given axis is normalized.
            Vector3D normAxis = axis.NormalizedCopy();
            // Rodrigues rotation matrix for a unit axis; a zero-length axis makes the
            // normalisation, and so this matrix, meaningless.
            Vector3D axisSquared = new Vector3D(normAxis[0] * normAxis[0],
                                                normAxis[1] * normAxis[1],
                                                normAxis[2] * normAxis[2]);

            Matrix4 rotMat = new Matrix4();

            double cosine = Math.Cos(angleRad);
            double oneMinusCosine = 1.0 - cosine;
            double sine = Math.Sin(angleRad);

            double sineMulAxis0 = sine * normAxis[0];
            double sineMulAxis1 = sine * normAxis[1];
            double sineMulAxis2 = sine * normAxis[2];
            double cosineMulAxis01 = normAxis[0] * normAxis[1] * oneMinusCosine;
            double cosineMulAxis02 = normAxis[0] * normAxis[2] * oneMinusCosine;
            double cosineMulAxis12 = normAxis[1] * normAxis[2] * oneMinusCosine;

            // The diagonal is a_i^2 (1 - cos) + cos; at angle 0 this reduces to 1, giving the
            // identity.
            rotMat.m_Data[0] = (axisSquared[0] * oneMinusCosine) + cosine;
            rotMat.m_Data[1] = cosineMulAxis01 - sineMulAxis2;
            rotMat.m_Data[2] = cosineMulAxis02 + sineMulAxis1;

            rotMat.m_Data[4] = cosineMulAxis01 + sineMulAxis2;
            rotMat.m_Data[5] = (axisSquared[1] * oneMinusCosine) + cosine;
            rotMat.m_Data[6] = cosineMulAxis12 - sineMulAxis0;

            rotMat.m_Data[8] = cosineMulAxis02 - sineMulAxis1;
            rotMat.m_Data[9] = cosineMulAxis12 + sineMulAxis0;
            rotMat.m_Data[10] = (axisSquared[2] * oneMinusCosine) + cosine;
            
            rotMat.m_Data[15] = 1.0f;
           
            return rotMat;
        }

        /// <summary>
        ///     Returns a transformation matrix for rotation about an arbitrayr axis.
        /// </summary>
        /// <param name="angleRad">
        ///     The angle of rotation in radians.
        /// </param>
        /// <param name="axisStart">
        ///     The start point of the axis of rotation.
        /// </param>
        /// <param name="axisDir">
        ///     Thhe direction of the axis of rotation.
        /// </param>
        /// <returns>
        ///     A transformation matrix rotating about the given axis by specified angle.
        /// </returns>
        public static Matrix4 TransformRotation(double angleRad,
                                                Vector3D axisStart,
                                                Vector3D axisDir)
        {
            Vector3D normAxisDir = axisDir.NormalizedCopy();
            Vector3D axisSquared = new Vector3D(normAxisDir.X * normAxisDir.X,
                                                normAxisDir.Y * normAxisDir.Y,
                                                normAxisDir.Z * normAxisDir.Z);
            Matrix4 rotMat = new Matrix4();

            double cosine = Math.Cos(angleRad);
            double oneMinusCosine = 1.0 - cosine;
            double sine = Math.Sin(angleRad);

            double cosineMulAxis01NormAxis = normAxisDir.X * normAxisDir.Y * oneMinusCosine;
            double cosineMulAxis02NormAxis = normAxisDir.X * normAxisDir.Z * oneMinusCosine;
            double cosineMulAxis12NromAxis = normAxisDir.Y * normAxisDir.Z * oneMinusCosine;

            double sineMulNormAxis0 = sine * normAxisDir.X;
            double sineMulNormAxis1 = sine * normAxisDir.Y;
            double sineMulNormAxis2 = sine * normAxisDir.Z;

            // Equals a^2 + (1 - a^2) cos for a unit axis, the same as the other overload's
            // diagonal.
            rotMat.m_Data[0] = axisSquared.X + ((axisSquared.Y + axisSquared.Z) * cosine);
            rotMat.m_Data[1] = cosineMulAxis01NormAxis - sineMulNormAxis2;
            rotMat.m_Data[2] = cosineMulAxis02NormAxis + sineMulNormAxis1;

            rotMat.m_Data[4] = cosineMulAxis01NormAxis + sineMulNormAxis2;
            rotMat.m_Data[5] = axisSquared.Y + ((axisSquared.X + axisSquared.Z) * cosine);
            rotMat.m_Data[6] = cosineMulAxis12NromAxis - sineMulNormAxis0;

            rotMat.m_Data[8] = cosineMulAxis02NormAxis - sineMulNormAxis1;
            rotMat.m_Data[9] = cosineMulAxis12NromAxis + sineMulNormAxis0;
            rotMat.m_Data[10] = axisSquared.Z + ((axisSquared.Y + axisSquared.X) * cosine);

            // Translation is placed in row 3 (data[12], [13], [14]), where TransformPoint
            // reads it.
            rotMat.m_Data[12] = (axisStart.X * (axisSquared.Y + axisSquared.Z) - 
                               normAxisDir.X *
                               ((axisStart.Y * normAxisDir.Y) + (axisStart.Z * normAxisDir.Z))
                               ) * oneMinusCosine -
                               ((axisStart.Y * normAxisDir.Z) - (axisStart.Z * normAxisDir.Y)) * sine;

            rotMat.m_Data[13] = (axisStart.Y * (axisSquared.X + axisSquared.Z) -
                               normAxisDir.Y *
                               ((axisStart.X * normAxisDir.X) + (axisStart.Z * normAxisDir.Z))
                               ) * oneMinusCosine -
                               ((axisStart.Z * normAxisDir.X) - (axisStart.X * normAxisDir.Z)) * sine;

            rotMat.m_Data[14] = (axisStart.Z * (axisSquared.X + axisSquared.Y) -
                                normAxisDir.Z *
                                ((axisStart.X * normAxisDir.X) + (axisStart.Y * normAxisDir.Y))
                                ) * oneMinusCosine -
                                ((axisStart.X * normAxisDir.Y) - (axisStart.Y * normAxisDir.X)) * sine;

            rotMat.m_Data[15] = 1.0f;

            return rotMat;
        }

        /// <summary>
        ///     Returns a transformation matrix rotating about common x axis.
        /// </summary>
        /// <param name="angleRad">
        ///     The angle of rotation in radians.
        /// </param>
        /// <returns>
        ///     A transformation matrix rotating about common x axis by the specified angle.
        /// </returns>
        public static Matrix4 TransformRotationAboutX(double angleRad)
        {
            Matrix4 result = new Matrix4();
            double cos = Math.Cos(angleRad);
            double sin = Math.Sin(angleRad);

            result.m_Data[0] = 1.0f;
            // This layout puts -sin at [1, 2]; under the row-vector TransformVector the sense of
            // rotation is the reverse of the column-vector form.
            result.m_Data[5] = cos;
            result.m_Data[6] = -sin;
            result.m_Data[9] = sin;
            result.m_Data[10] = cos;
            result.m_Data[15] = 1.0f;

            return result;
        }

        /// <summary>
        ///     Returns a transformation matrix rotating about common y axis.
        /// </summary>
        /// <param name="angleRad">
        ///     The angle of rotation in radians.
        /// </param>
        /// <returns>
        ///     A transformation matrix rotating about common y axis by the specified angle.
        /// </returns>
        public static Matrix4 TransformRotationAboutY(double angleRad)
        {
            Matrix4 result = new Matrix4();
            double cos = Math.Cos(angleRad);
            double sin = Math.Sin(angleRad);

            result.m_Data[0] = cos;
            result.m_Data[2] = sin;
            result.m_Data[5] = 1.0f;
            result.m_Data[8] = -sin;
            result.m_Data[10] = cos;
            result.m_Data[15] = 1.0f;

            return result;
        }

        /// <summary>
        ///     Returns a transformation matrix rotating about common z axis.
        /// </summary>
        /// <param name="angleRad">
        ///     The angle of rotation in radians.
        /// </param>
        /// <returns>
        ///     A transformation matrix rotating about common z axis by the specified angle.
        /// </returns>
        public static Matrix4 TransformRotationAboutZ(double angleRad)
        {
            Matrix4 result = new Matrix4();
            double cos = Math.Cos(angleRad);
            double sin = Math.Sin(angleRad);

            result.m_Data[0] = cos;
            result.m_Data[1] = -sin;
            result.m_Data[4] = sin;
            result.m_Data[5] = cos;
            result.m_Data[10] = 1.0f;
            result.m_Data[15] = 1.0f;

            return result;
        }

        /// <summary>
        ///     Gets a matrix for scaling with a single factor.
        /// </summary>
        /// <param name="f">
        ///     The factor for scaling.
        /// </param>
        /// <returns>
        ///     A transformation matrix for scaling.
        /// </returns>
        public static Matrix4 TransformScale(double f)
        {
            return Matrix4.TransformScale(f, f, f);
        }

        /// <summary>
        ///     Gets a matrix for scaling with three factors.
        /// </summary>
        /// <param name="fX">
        ///     The scaling factor applied to the x axis.
        /// </param>
        /// <param name="fY">
        ///     The scaling factor applied to the y axis.
        /// </param>
        /// <param name="fZ">
        ///     The scaling factor applied to the z axis.
        /// </param>
        /// <returns>
        ///     A transformation matrix for scaling.
        /// </returns>
        public static Matrix4 TransformScale(double fX, double fY, double fZ)
        {
            Matrix4 result = new Matrix4();
            result.m_Data[0] = fX;
            result.m_Data[5] = fY;
            result.m_Data[10] = fZ;
            result.m_Data[15] = 1.0;

            return result;
        }

        /// <summary>
        ///     Gets a matrix for translating.
        /// </summary>
        /// <param name="tX">
        ///     Translation along the x axis.
        /// </param>
        /// <param name="tY">
        ///     Translation along the y axis.
        /// </param>
        /// <param name="tZ">
        ///     Translation along the z axis.
        /// </param>
        /// <returns>
        ///     A transformation matrix corresponding to the specified transaltions along
        ///     x, y, and z axes.
        /// </returns>
        public static Matrix4 TransformTranslation(double tX, double tY, double tZ)
        {
            Matrix4 result = new Matrix4();
            result.m_Data[0] = 1.0f;
            result.m_Data[5] = 1.0f;
            result.m_Data[10] = 1.0f;

            result.m_Data[12] = tX;
            result.m_Data[13] = tY;
            result.m_Data[14] = tZ;

            result.m_Data[15] = 1.0f;

            return result;
        }

        public static Matrix4 TransformYawPitchRoll(double yaw, double pitch, double roll)
        {
            // The product is Rz(yaw) * Ry(pitch) * Rx(roll): yaw drives the z rotation and roll
            // drives the x rotation, matching YawPitchRollAngles.
            return TransformRotationAboutZ(yaw) * TransformRotationAboutY(pitch) * TransformRotationAboutX(roll);
        }

        /// <summary>
        ///     Formats each row of a 4X4 matrix, where each component is expressed with 3 decimal
        ///     digits.
        /// </summary>
        /// <param name="a"></param>
        public static void Print(Matrix4 a)
        {
            for (int iRow = 0; iRow < 4; iRow++)
            {
                string line = "";
                for (int iCol = 0; iCol < 4; iCol++)
                {
                    line += string.Format("{0:F3},\t", a[iRow, iCol]);
                }
                // Removes the trailing ",\t" (2 characters) from the row text.
                line = line.Substring(0, line.Length - 2);
            }
        }

        public static Matrix4 operator *(Matrix4 a, Matrix4 b)
        {
            Matrix4 result = new Matrix4();
            // A fresh result is used because Multiply must not write into either operand.
            a.Multiply(b, ref result);

            return result;
        }
    }
}
