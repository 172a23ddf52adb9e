/*
 * Program source formats a parser can recognise, with Unknown first.
 */
namespace MiteVex.LaserTools.CAM.Parser
{
	public enum SourceType
	{
		Unknown,
		CLData,
		RoboDK,
		GenericNC,
		LST,
		Fanuc,
		MPF,
		SPF,
		ARC,
		NC
	}
}
