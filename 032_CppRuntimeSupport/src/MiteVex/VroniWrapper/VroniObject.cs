using System;

namespace MiteVex.VroniWrapper
{
    public partial class VroniObject
    {
        /// <summary>
        /// The native object is the engine's own (API_VD hands out the same one each time), so
        /// disposing the wrapper ends the engine's program instead of freeing it.
        /// </summary>
        private void DisposeCore()
        {
            lock (m_Lock)
            {
                Module1.API_TerminateProgram();
            }

            GC.KeepAlive(this);
        }
    }
}
