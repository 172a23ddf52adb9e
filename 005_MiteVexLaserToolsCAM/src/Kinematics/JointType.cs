namespace MiteVex.LaserTools.CAM.Kinematics
{
	/// <summary>
	/// Fixed adds no degree of freedom to the chain.
	/// </summary>
	public enum JointType
	{
		Hinge,
		Prismatic,
		Fixed
	}




}
