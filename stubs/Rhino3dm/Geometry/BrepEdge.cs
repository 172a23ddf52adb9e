// Stand-in for Rhino3dm's BrepEdge: a Brep edge, its 3D curve between two vertices.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class BrepEdge
    {
        private readonly NurbsCurve m_Curve;

        public int EdgeIndex { get; }
        public BrepVertex StartVertex { get; }
        public BrepVertex EndVertex { get; }

        public BrepEdge(int index, NurbsCurve curve, BrepVertex start, BrepVertex end)
        {
            EdgeIndex = index; m_Curve = curve; StartVertex = start; EndVertex = end;
        }

        public NurbsCurve ToNurbsCurve() => m_Curve;
    }
}
