using System;

namespace MiteVex.LaserTools.OCCT.CAM
{
    public partial class OffsetFaceMap
    {
        /// <summary>
        /// CreateOffsetMap makes no native compound here, so there is none to free; the pointers are
        /// cleared.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            m_InternalResult = null;
            m_Result = IntPtr.Zero;
        }
    }
}
