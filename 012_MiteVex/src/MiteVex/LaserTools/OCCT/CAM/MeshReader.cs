/*
 * Holds a boxed result in m_Result, which the Result property reads and writes, next to a native
 * TopoDS_Shape pointer that no member here reads or sets.
 */
using System;

namespace MiteVex.LaserTools.OCCT.CAM
{
    public class MeshReader
    {
        public ValueType m_Result;
        internal unsafe TopoDS_Shape* m_InternalResult;

        public ValueType Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        public MeshReader()
        {
        }
    }
}
