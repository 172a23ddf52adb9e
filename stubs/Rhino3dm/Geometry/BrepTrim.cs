// Stand-in for Rhino3dm's BrepTrim: a use of an edge in a loop, with its curve in the face's parameter plane.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class BrepTrim
    {
        private readonly bool m_Reversed;

        /// <summary>The edge, or null for a trim without one (at a surface pole).</summary>
        public BrepEdge Edge { get; }
        /// <summary>The curve in the face's (u, v) plane, z = 0.</summary>
        public NurbsCurve TrimCurve { get; }
        /// <summary>The face whose loop holds the trim.</summary>
        public BrepFace Face { get; internal set; }

        public BrepTrim(BrepEdge edge, NurbsCurve trimCurve, bool reversed)
        {
            Edge = edge; TrimCurve = trimCurve; m_Reversed = reversed;
        }

        /// <summary>True when the trim runs against its edge's direction.</summary>
        public bool IsReversed() => m_Reversed;
    }
}
