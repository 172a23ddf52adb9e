// Stand-in for Rhino3dm's MeshFaceList: a mesh's faces.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class MeshFaceList : List<MeshFace>
    {
        public int AddFace(int a, int b, int c) { Add(new MeshFace(a, b, c)); return Count - 1; }
        public int AddFace(int a, int b, int c, int d) { Add(new MeshFace(a, b, c, d)); return Count - 1; }
    }
}
