namespace MiteVex.LaserTools.CAM
{
	/// <summary>
	/// Elements that must react when a part is replaced.
	/// </summary>
	public interface IHandlePartReplacement
	{
		/// <summary>
		/// Handle the replacement of a part
		/// </summary>
		/// <param name="replacement"></param>
		void HandlePartReplacement(PartReplacement replacement);
	}
}
