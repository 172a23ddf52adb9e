using System;

namespace MiteVex.LaserTools.OCCT.CAM
{
    /// <summary>
    /// The part of PtrBrepOffset that drove the native geodesic offset tool (Geodesic_MakeOffset).
    /// That tool is not at hand: the settings are kept, and Calculate says the offset cannot be made.
    /// </summary>
    public partial class PtrBrepOffset
    {
        /// <summary>
        /// workShape and offsetReference are the native shape handles (TopoDS_Shape.getCPtr) of the
        /// mesh and of the start curve the offsets are measured from.
        /// </summary>
        public PtrBrepOffset(string outputShapeName, ValueType workShape, ValueType offsetReference, int straighteningMode, int nbOffsets, double offsetAmount, double tolerance, bool remesh, double precision, double angleTol)
        {
            m_OutputShapeName = outputShapeName;
            m_WorkShape = workShape;
            m_OffsetRefShape = offsetReference;
            m_StraighteningMode = straighteningMode;
            m_NbOffsets = nbOffsets;
            m_OffsetAmount = offsetAmount;
            m_Tolerance = tolerance;
            m_Remesh = remesh;
            m_Precision = precision;
            m_AngleTol = angleTol;
        }

        /// <summary>
        /// Would run the geodesic offset and return the native compound of offset curves.
        /// </summary>
        public IntPtr Calculate()
        {
            throw new NotSupportedException("The native geodesic offset tool (Geodesic_MakeOffset) is not available.");
        }

        /// <summary>
        /// Only the native tool creates the progress objects and the result compound; as it never
        /// runs, none is held, and the pointers are cleared.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            m_MakeOffsetTool = null;
            m_Progress = null;
            m_ProgressRange = null;
            m_InternalResult = null;
            m_Result = IntPtr.Zero;
        }
    }
}
