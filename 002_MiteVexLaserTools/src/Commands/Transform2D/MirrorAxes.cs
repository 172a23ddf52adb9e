namespace MiteVex.LaserTools.Commands.Transform2D
{
	/// <summary>
	/// Axes where the user can choose the mirror axis
	/// </summary>
	public enum MirrorAxes 
	{ 
		/// <summary>
		/// Free and selected-line options take an axis, the rest mirror across a plane.
		/// </summary>
		FreeAxis,
		SelectedLineOrAxis,
		PlaneXY,
		PlaneXZ,
		PlaneYZ,
		SelectedPlane 
	}
}
