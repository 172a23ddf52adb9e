namespace MiteVex.MathLib
{
    /// <summary>
    /// Provides interface for a mathematical vector or point.
    /// </summary>
    public interface IVector
    {
        /// <summary>
        /// Gets/Sets element by index in the range of 0 to Dimension
        /// </summary>
        double this[int idx] { get; set; }

        /// <summary>
        /// Get a copy of the vector
        /// </summary>
        IVector Copy();

        /// <summary>
        /// Get a zero vector
        /// </summary>
        IVector ZeroInstance();

        /// <summary>
        /// Gets a vector with the given double data.
        /// The data length must be equal to 'Dimension'
        /// </summary>
        IVector CreateInstance(double[] data);

        /// <summary>
        /// Gets the array containing the element values.
        /// </summary>
        double[] ElementArray { get; }

        /// <summary>
        /// Returns the length of the vector in the dimension of the vector.
        /// </summary>
        int Dimension { get; }

        /// <summary>
        /// Calculates the dot product (or scalar product) of the the vector with another vector.
        /// </summary>
        /// <param name="v">The vector to calculate the dot product with.</param>
        double DotProduct(IVector v);

        /// <summary>
        /// Calculates the length of the vector.
        /// </summary>
        double Length();

        /// <summary>
        /// Calculates the length of the vector squared. (Summe of the elements squared)
        /// </summary>
        double LengthSqu();

        /// <summary>
        /// Scales the vector with the given factor f.
        /// For example the length of the vector is elongated by f.
        /// </summary>
        /// <param name="f">Scale factor.</param>
        void Scale(double f);

        /// <summary>
        /// Normalizes the length of the vector to one.
        /// This method changes the vector itself and returns nothing.
        /// </summary>
        void Normalize();


        /// <summary>
        /// Calculates the eucledian distance between two vectors.
        /// </summary>
        /// <param name="b">The second vector.</param>
        /// <returns>The eucld. distance of inner coordinates.</returns>
        double DistanceTo(IVector b);

        /// <summary>
        /// Calculates the squared eucledian distance between two vectors.
        /// </summary>
        /// <param name="b">The second vector.</param>
        /// <returns>The sqr eucld. distance of inner coordinates.</returns>
        double DistanceToSqu(IVector b);

        /// <summary>
        /// Adds the given vector to the actual vector.
        /// This overwrites the current instance.
        /// </summary>
        /// <param name="b">The vector to add.</param>
        void Add(IVector b);

        /// <summary>
        /// Subtracts the given vector from the current vector.
        /// This overwrites the actual instance.
        /// </summary>
        /// <param name="b">The vector to subtract.</param>
        void Subtract(IVector b);

        /// <summary>
        /// Rotates a point around the given vector.
        /// </summary>
        /// <param name="rotAxisStart">A point on the rotation axis.</param>
        /// <param name="rotAxisDir">The direction of rotation      </param>
        /// <param name="angleRad">The rotation angle in radians.</param>
        void RotateAsPoint(IVector rotAxisStart, IVector rotAxisDir, double angleRad);

        /// <summary>
        /// Rotates a vector around another vector as rotation axis.
        /// </summary>
        /// <param name="rotAxisStart">A point on the rotation axis.</param>
        /// <param name="rotAxisDir">The direction of rotation axis.</param>
        /// <param name="angleRad">The rotation angle in radians.</param>
        void RotateAsVector(IVector rotAxisStart, IVector rotAxisDir, double angleRad);
    }
}
