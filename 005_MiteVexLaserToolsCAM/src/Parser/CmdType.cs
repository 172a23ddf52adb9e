/*
 * Parsed command kinds: linear moves, arcs, CIP, tool on/off and Traori on/off.
 */
namespace MiteVex.LaserTools.CAM.Parser
{
	public enum CmdType
	{
		None,
		LinearRapid,
		LinearFeedrate,
		ArcCw,
		ArcCCW,
		CIP,
		ToolOn,
		ToolOff,
		TraoriOn,
		TraoriOff
	}
}
