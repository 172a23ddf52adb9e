// Stand-in for Clipper's JoinType: how offset corners are joined.
namespace ClipperLibrary
{
	public enum JoinType { jtSquare, jtRound, jtMiter }
}
