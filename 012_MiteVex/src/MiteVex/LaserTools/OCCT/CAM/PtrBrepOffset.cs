/*
 * Gathers the settings for an offset computation driven by a native Geodesic_MakeOffset tool. The
 * settings cover the shapes, the offset count and amount, the tolerances and a remesh flag. Each
 * property stores its value as given, with no range or null check. Native pointers hold the
 * progress indicator, the progress range, the tool and the compound result. Result exposes only
 * the managed m_Result handle. Dispose() runs Dispose(true), which calls ReleaseNative, and then
 * suppresses finalization.
 */
using System;

namespace MiteVex.LaserTools.OCCT.CAM
{
    public partial class PtrBrepOffset : IDisposable
    {
        protected OffsetStartCurveProjection m_Input;
        protected unsafe Message_ProgressIndicator* m_Progress;
        protected unsafe Geodesic_MakeOffset* m_MakeOffsetTool;
        protected unsafe Message_ProgressRange* m_ProgressRange;
        protected string m_OutputShapeName;
        /// <summary>
        /// Shapes are held boxed as ValueType, so a value-type handle assigned here is copied into
        /// the box.
        /// </summary>
        protected ValueType m_WorkShape;
        protected ValueType m_OffsetRefShape;
        /// <summary>
        /// Stored as a raw int. No enumeration or range limits which modes are accepted.
        /// </summary>
        protected int m_StraighteningMode;
        /// <summary>
        /// Stored without a lower bound, so zero or negative counts are kept as given.
        /// </summary>
        protected int m_NbOffsets;
        protected double m_OffsetAmount;
        protected double m_Tolerance;
        protected double m_Precision;
        protected double m_AngleTol;
        protected bool m_Remesh;
        protected IntPtr m_Result;

        internal unsafe TopoDS_Compound* m_InternalResult;

        /// <summary>
        /// Returns IntPtr.Zero for every input, including null or empty vertex arrays.
        /// </summary>
        public IntPtr GetShortestPath(ValueType[] startVertices, ValueType[] endVertices)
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

        public ValueType OffsetReference
        {
            get
            {
                return m_OffsetRefShape;
            }
            set
            {
                m_OffsetRefShape = value;
            }
        }

        public int StraighteningMode
        {
            get
            {
                return m_StraighteningMode;
            }
            set
            {
                m_StraighteningMode = value;
            }
        }

        public int NbOffsets
        {
            get
            {
                return m_NbOffsets;
            }
            set
            {
                m_NbOffsets = value;
            }
        }

        public double OffsetAmount
        {
            get
            {
                return m_OffsetAmount;
            }
            set
            {
                m_OffsetAmount = value;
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

        public double Precision
        {
            get
            {
                return m_Precision;
            }
            set
            {
                m_Precision = value;
            }
        }

        public double AngleTol
        {
            get
            {
                return m_AngleTol;
            }
            set
            {
                m_AngleTol = value;
            }
        }

        public bool Remesh
        {
            get
            {
                return m_Remesh;
            }
            set
            {
                m_Remesh = value;
            }
        }

        /// <summary>
        /// This property has no setter, so callers cannot replace the result handle.
        /// </summary>
        public IntPtr Result
        {
            get
            {
                return m_Result;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Native memory is freed only when disposing is true. A call with false releases
            // nothing.
            if (disposing)
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Native state is already handed to ReleaseNative above, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
