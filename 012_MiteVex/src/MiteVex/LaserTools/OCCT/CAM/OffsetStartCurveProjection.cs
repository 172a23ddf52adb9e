/*
 * Exposes two native results, a shape and a compound of edges, as boxed IntPtr values. It also
 * holds a ProjectionNeeded flag that starts false and has no setter.
 */
using System;

namespace MiteVex.LaserTools.OCCT.CAM
{
    public class OffsetStartCurveProjection
    {
        internal unsafe TopoDS_Shape* m_ResultShape;
        internal unsafe TopoDS_Compound* m_ResultEdges;
        protected bool m_ProjectionNeeded = false;

        public OffsetStartCurveProjection()
        {
        }

        public bool ProjectionNeeded
        {
            get
            {
                return m_ProjectionNeeded;
            }
        }

        public unsafe ValueType ResultShape
        {
            get
            {
                // Wrapping the pointer in IntPtr boxes it as a ValueType. A null pointer gives
                // IntPtr.Zero.
                return new IntPtr(m_ResultShape);
            }
        }

        public unsafe ValueType ResultEdge
        {
            get
            {
                return new IntPtr(m_ResultEdges);
            }
        }
    }
}
