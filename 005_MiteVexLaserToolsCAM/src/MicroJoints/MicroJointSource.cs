namespace MiteVex.LaserTools.CAM.MicroJoints
{
	/// <summary>
	/// Identifies whether a micro-joint belongs to the operation-local collection
	/// or the project-global collection.
	/// </summary>
	public enum MicroJointSource
	{
		/// <summary>
		/// Tells which collection owns the micro-joint, so edits and removal act on the right list.
		/// </summary>
		Local,
		Global
	}
}
