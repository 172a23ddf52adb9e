namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
	/// <summary>
	/// How a 3D surface-slicer derives its slicing planes' cross sections.
	///
	/// <see cref="Body"/>  — slice the whole body: the exterior wall plus
	///                       every interior contour / hole profile.
	/// <see cref="Faces"/> — slice the per-face shells: an open
	///                       surface patch yields the face's own open chain.
	/// </summary>
    public enum SurfaceSlicerGeometryMode
    {
        /// <summary>
        /// Body also slices interior contours and holes; Faces yields only each face's own chain,
        /// which may be open.
        /// </summary>
        Body, Faces
    }
}
