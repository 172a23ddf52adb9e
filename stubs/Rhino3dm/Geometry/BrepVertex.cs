// Stand-in for Rhino3dm's BrepVertex: a Brep corner, a point with its index in the Brep.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class BrepVertex : Point
    {
        public int VertexIndex { get; }

        public BrepVertex(int index, Point3d location) : base(location) { VertexIndex = index; }
    }
}
