namespace MiteVex.LaserTools.CAM.Kinematics
{
	public enum OriMode
	{
		/// <summary>
		/// Selects how tool orientation is expressed to the solver.
		/// </summary>
		OriAxes,
		OriVect,
		OriPlane
	}
}
