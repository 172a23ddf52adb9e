// Stand-in for Clipper's EndType: how offset path ends are capped (or closed).
namespace ClipperLibrary
{
	public enum EndType { etClosedPolygon, etClosedLine, etOpenButt, etOpenSquare, etOpenRound }
}
