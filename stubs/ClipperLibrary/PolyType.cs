// Stand-in for Clipper's PolyType: whether a path is a subject or a clip of the boolean.
namespace ClipperLibrary
{
	public enum PolyType { ptSubject, ptClip }
}
