namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// types of descriptive CAM geometries
	/// </summary>
	public enum CAMGeometryType
	{
		/// <summary>
		/// Side edge of a face
		/// </summary>
		Edge,

		/// <summary>
		/// A ordered set of connected edges
		/// </summary>
		Contour,

		/// <summary>
		/// Surface element defined as set of contours
		/// </summary>
		Face,

		/// <summary>
		/// Defined entity (closed brep <see cref="ACAMBodyGeometry" />)
		/// </summary>
		Body,

		/// <summary>
		/// Defined point or anchor
		/// </summary>
		Point,

        /// <summary>
        /// Defined axis or anchor
        /// </summary>
        Axis,

        /// <summary>
        /// Defined planar or anchor
        /// </summary>
        Plane
	}
}
