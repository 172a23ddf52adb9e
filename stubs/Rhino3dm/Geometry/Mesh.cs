// Stand-in for Rhino3dm's Mesh: vertices, per-vertex normals and triangle/quad faces.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class Mesh : GeometryBase
    {
        public MeshVertexList Vertices { get; } = new MeshVertexList();
        public List<Vector3f> Normals { get; } = new List<Vector3f>();
        public MeshFaceList Faces { get; } = new MeshFaceList();
    }
}
