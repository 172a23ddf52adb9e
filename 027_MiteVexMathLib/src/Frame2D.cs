namespace MiteVex.MathLib
{
    /// <summary>Representation of a right-handed coordinate frame in two dimensions.</summary>
    public class Frame2D
    {
        #region Constructors
        /// <summary>Initializes a new instance of the Frame2D class, representing the identity frame.</summary>
        public Frame2D()
        {
            Root = new Vector2D(0, 0);
            XAxis = new Vector2D(1, 0);
            YAxis = new Vector2D(0, 1);
            Transform = Matrix3.TransformFrom2DFrame(Root, XAxis, YAxis);
        }

        /// <summary>Initializes a new instance of the Frame2D class from a 2-dimensional root and x-axis vector, while
        /// the y-axis direction is computed as an orthonormal rotation of the x-axis. This is a valid
        /// right-handed frame specification.</summary>
        /// <param name="root">The 2-dimensional root vector of the new frame.</param>
        /// <param name="xAxis">The 2-dimensional x-axis vector of the new frame.</param>
        public Frame2D(Vector2D root, Vector2D xAxis)
        {
            Root = new Vector2D(root);
            XAxis = new Vector2D(xAxis);
            // The y-axis is the x-axis turned a quarter turn counter-clockwise, for example x-axis
            // 1, 0 gives y-axis 0, 1; it has the x-axis length, which need not be one.
            YAxis = new Vector2D(-XAxis.Y, XAxis.X);
            Transform = Matrix3.TransformFrom2DFrame(Root, XAxis, YAxis);
        }

        /// <summary>Initializes a new instance of the Frame2D class from a root and x-axis vector. The y-axis
        /// is also specified, however must be an orthonormal rotation of the x-axis in order to be a
        /// valid right-handed 2-dimensional frame.</summary>
        /// <param name="root">The 2-dimensional root vector of the new frame.</param>
        /// <param name="xAxis">The 2-dimensional x-axis vector of the new frame.</param>
        /// <param name="yAxis">The 2-dimensional y-axis vector of the new frame. Must be an orthonormal rotation of the x-axis.</param>
        public Frame2D(Vector2D root, Vector2D xAxis, Vector2D yAxis)
        {
            // Inputs are copied, so later changes to the caller's vectors leave the frame
            // untouched.
            Root = new Vector2D(root);
            XAxis = new Vector2D(xAxis);
            YAxis = new Vector2D(yAxis);
            Transform = Matrix3.TransformFrom2DFrame(Root, XAxis, YAxis);
        }
        #endregion

        /// <summary>Gets the frame x-axis vector.</summary>
        public Vector2D XAxis { get; protected set; }

        /// <summary>Gets the frame y-axis vector.</summary>
        public Vector2D YAxis { get; protected set; }

        /// <summary>Gets the frame origin (root) vector.</summary>
        public Vector2D Root { get; protected set; }

        /// <summary>Gets the 3-by-3 linear transformation matrix from this frame to the global frame.</summary>
        public Matrix3 Transform { get; protected set; }

        /// <summary>Returns a copy of a given point in global coordinates as set up within this frame.</summary>
        public Vector2D ToLocalPoint(Vector2D global)
        {
            // Projection by dot products gives true local coordinates only while the axes are
            // orthonormal.
            Vector2D posInFrame = global - Root;
            return new Vector2D(XAxis.DotProduct(posInFrame), YAxis.DotProduct(posInFrame));
        }

        /// <summary>Returns a copy of a given point in this frame as global coordinates.</summary>
        public Vector2D ToGlobalPoint(Vector2D local)
        {
            return new Vector2D(Root.X + local.X * XAxis.X + local.Y * YAxis.X,
                                        Root.Y + local.X * XAxis.Y + local.Y * YAxis.Y);
        }

        /// <summary>Returns a copy of a given vector in global coordinates as set up within this frame.</summary>
        public Vector2D ToLocalVector(Vector2D global)
        {
            // Vectors differ from points only by ignoring the root, so a direction stays
            // independent of the frame origin.
            return new Vector2D(XAxis.DotProduct(global), YAxis.DotProduct(global));
        }

        /// <summary>Returns a copy of a given vector in this frame as global coordinates.</summary>
        public Vector2D ToGlobalVector(Vector2D local)
        {
            return new Vector2D(local.X * XAxis.X + local.Y * YAxis.X,
                                        local.X * XAxis.Y + local.Y * YAxis.Y);
        }

        /// <summary>Returns a copy of an array of two-dimensional row vectors, all transformed from this frame to global.</summary>
        public Vector2D[] ToGlobalPoint(Vector2D[] points)
        {
            // Both overloads loop over the result length, so the result array must be no longer
            // than the input array.
            Vector2D[] result = new Vector2D[points.Length];
            return ToGlobalPoint(points, ref result);
        }

        /// <summary>Writes onto an existing array a transformation of a given array of two-dimensional row vectors,
        /// with all vectors transformed from this frame to global.</summary>
        public Vector2D[] ToGlobalPoint(Vector2D[] points, ref Vector2D[] result)
        {
            // Iterates over the result length; a shorter points array throws an index exception.
            for (int i = 0; i < result.Length; i++)
                result[i] = ToGlobalPoint(points[i]);
            return result;
        }

        /// <summary>Returns a copy of an array of two-dimensional row vectors, all transformed from this frame to global.</summary>
        public Vector2D[] ToGlobalVector(Vector2D[] vectors)
        {
            Vector2D[] result = new Vector2D[vectors.Length];
            return ToGlobalVector(vectors, ref result);
        }

        /// <summary>Writes onto an existing array a transformation of a given array of two-dimensional row vectors,
        /// with all vectors transformed from this frame to global.</summary>
        public Vector2D[] ToGlobalVector(Vector2D[] vectors, ref Vector2D[] result)
        {
            // Iterates over the result length; a shorter vectors array throws an index exception.
            for (int i = 0; i < result.Length; i++)
                result[i] = ToGlobalVector(vectors[i]);
            return result;
        }

        /// <summary>Returns a normalized (i.e. orthonormal) copy of the current frame.</summary>
        /// <returns>A new frame with unit-length and orthogonal axes.</returns>
        public Frame2D NormalizedCopy()
        {
            // Only the axis lengths are normalised; axes that are not orthogonal stay so despite
            // the summary.
            return new Frame2D(this.Root, this.XAxis.NormalizedCopy(), this.YAxis.NormalizedCopy());
        }
    }
}
