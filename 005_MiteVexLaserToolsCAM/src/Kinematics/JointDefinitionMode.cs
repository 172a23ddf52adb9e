namespace MiteVex.LaserTools.CAM.Kinematics
{
	public enum JointDefinitionMode
	{
		/// <summary>
		/// Absolute frames ignore the parent, so reparenting a joint leaves its global pose
		/// unchanged.
		/// </summary>
		Absolute, // Joint frames are global to the model root
		Relative // Joint frames are relative to the parent joint frame, e.g. for kinematic chains
	}
}
