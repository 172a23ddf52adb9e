namespace MiteVex.LaserTools.CAM.Kinematics
{
	/// <summary>
	/// Fixed adds no degree of freedom to the chain.
	/// </summary>
	public enum JointType
	{
		Hinge,
		Prismatic,
		Fixed,

		// The names the parts use for these joint kinds: turning, sliding, not moving.
		Revolute = Hinge,
		Rotational = Hinge,
		Rotary = Hinge,
		Rotation = Hinge,
		Linear = Prismatic,
		Transaltional = Prismatic,
		Static = Fixed,
		Tool = Fixed,
		Table = Fixed
	}




}
