// Stand-in for geometry3Sharp's IntersectionResult: the outcome of an intersection query.
namespace g3
{
	public enum IntersectionResult
	{
		NotComputed,
		Intersects,
		NoIntersection,
		InvalidQuery
	}
}
