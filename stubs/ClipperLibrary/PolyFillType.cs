// Stand-in for Clipper's PolyFillType: which winding numbers count as filled.
namespace ClipperLibrary
{
	public enum PolyFillType { pftEvenOdd, pftNonZero, pftPositive, pftNegative }
}
