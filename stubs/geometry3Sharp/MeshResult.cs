// Stand-in for geometry3Sharp's MeshResult: how a mesh edit went.
namespace g3
{
	public enum MeshResult
	{
		Ok = 0,
		Failed_NotAVertex = 1,
		Failed_NotATriangle = 2,
		Failed_NotAnEdge = 3,
		Failed_BrokenTopology = 10,
		Failed_InvalidNeighbourhood = 15,
		Failed_VertexStillReferenced = 17,
	}
}
