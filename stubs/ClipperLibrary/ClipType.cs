// Stand-in for Clipper's ClipType: the boolean operation.
namespace ClipperLibrary
{
	public enum ClipType { ctIntersection, ctUnion, ctDifference, ctXor }
}
