// Stand-in for geometry3Sharp's MeshComponents: flags naming which optional per-element data a DMesh3 carries.
using System;

namespace g3
{
	[Flags]
	public enum MeshComponents
	{
		None = 0,
		VertexNormals = 1,
		VertexColors = 2,
		VertexUVs = 4,
		FaceGroups = 8,
		All = VertexNormals | VertexColors | VertexUVs | FaceGroups
	}
}
