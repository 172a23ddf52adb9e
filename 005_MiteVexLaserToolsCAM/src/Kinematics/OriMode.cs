namespace MiteVex.LaserTools.CAM.Kinematics
{
	public enum OriMode
	{
		/// <summary>
		/// Selects how tool orientation is expressed to the solver.
		/// </summary>
		OriAxes,
		OriVect,
		OriPlane,
		/// <summary>
		/// The tool orientation stays fixed along the move (the machine controller then keeps direct control).
		/// </summary>
		FixedOriented
	}
}
