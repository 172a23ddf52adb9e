namespace MiteVex.LaserTools.CAM.MicroJoints
{

	/// <summary>
	/// Determines how a micro-joint modifies the toolpath.
	/// </summary>
	public enum MicroJointCutMode
	{

		/// <summary>
		/// Splits the toolpath into separate sections without modifying the path geometry.
		/// The material bridge remains in place to prevent part displacement
		/// during handling and machining.
		/// </summary>
		FullGap,

		/// <summary>
		/// Shortens the toolpath at the micro-joint locations,
		/// leaving remaining material in place.
		/// </summary>
		PartialCut

	}

}
