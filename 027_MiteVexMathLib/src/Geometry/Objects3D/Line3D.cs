namespace MiteVex.MathLib.Geometry.Objects3D
{
    using MiteVex.MathLib.Geometry.Objects;

    /// <summary>
    /// Represents a 3D line.
    /// </summary>
    public class Line3D : Line<Vector3D>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Line3D"/> class.
        /// </summary>
        /// <param name="root">The root - the origin of the line.</param>
        /// <param name="dir">The direction of the line.</param>
        public Line3D(Vector3D root, Vector3D dir)
            : base(root, dir, double.NegativeInfinity, double.PositiveInfinity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Line3D"/> class.
        /// </summary>
        /// <param name="root">The root.</param>
        /// <param name="dir">The dir.</param>
        /// <param name="minParam">The min param.</param>
        /// <param name="maxParam">The max param.</param>
        public Line3D(Vector3D root, Vector3D dir, double minParam, double maxParam)
            : base(root, dir, minParam, maxParam)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Line3D"/> class.
        /// </summary>
        protected Line3D()
        {
        }
    }
}
