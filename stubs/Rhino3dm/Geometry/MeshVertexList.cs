// Stand-in for Rhino3dm's MeshVertexList: a mesh's vertices.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class MeshVertexList : List<Point3f>
    {
        public int Add(double x, double y, double z)
        {
            Add(new Point3f((float)x, (float)y, (float)z));
            return Count - 1;
        }
    }
}
