namespace MiteVex.MathLib.Geometry.Objects3D
{
    using MiteVex.MathLib.Geometry.Objects;

    /// <summary>
    /// Represents a 3D line segment.
    /// </summary>
    public class LineSegment3D : LineSegment<Vector3D>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LineSegment3D"/> class.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public LineSegment3D(Vector3D start, Vector3D end)
            : base(start, end)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LineSegment3D"/> class.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="dir">The dir.</param>
        /// <param name="length">The length.</param>
        public LineSegment3D(Vector3D start, Vector3D dir, double length)
            : base(start, dir, length)
        {
        }

        /// <summary>
        /// Gets the length of this instance.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public double Length => this.MaxParam;
    }
}
