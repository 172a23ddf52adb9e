namespace MiteVex.MathLib.Geometry.Objects3D
{
    using MiteVex.MathLib.Geometry.Objects;

    /// <summary>
    /// Represents a 3D ray.
    /// </summary>
    public class Ray3D : Ray<Vector3D>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ray3D"/> class.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="direction">The direction.</param>
        public Ray3D(Vector3D start, Vector3D direction)
            : base(start, direction)
        {
        }
    }
}
