/*
 * Collects the inputs for an offset face map through plain read-write properties with no checks:
 * an output shape name, a boxed work shape and a tolerance. Result exposes the managed m_Result
 * handle as read-only. Calculate returns IntPtr.Zero, and CreateOffsetMap returns null. Disposal
 * follows the IDisposable pattern, with native cleanup going through ReleaseNative.
 */
using System;

namespace MiteVex.LaserTools.OCCT.CAM
{
    public partial class OffsetFaceMap : IDisposable
    {
        protected string m_OutputShapeName;
        protected ValueType m_WorkShape;
        protected double m_Tolerance;
        protected IntPtr m_Result;
        internal unsafe TopoDS_Compound* m_InternalResult;

        public IntPtr Calculate()
        {
            return IntPtr.Zero;
        }

        public string OutputShapeName
        {
            get
            {
                return m_OutputShapeName;
            }
            set
            {
                m_OutputShapeName = value;
            }
        }

        public ValueType WorkShape
        {
            get
            {
                return m_WorkShape;
            }
            set
            {
                m_WorkShape = value;
            }
        }

        public double Tolerance
        {
            get
            {
                return m_Tolerance;
            }
            set
            {
                m_Tolerance = value;
            }
        }

        public IntPtr Result
        {
            get
            {
                return m_Result;
            }
        }

        /// <summary>
        /// Both inputs are raw native pointers, and the name is passed as a C-style sbyte string.
        /// </summary>
        internal unsafe TopoDS_Compound* CreateOffsetMap(sbyte* outputShapeName, TopoDS_Shape* aShape)
        {
            return null;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Native cleanup runs only on the disposing path. A call with disposing set to false
            // frees nothing.
            if (disposing)
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // ReleaseNative has already run inside Dispose(true), so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }
    }
}
