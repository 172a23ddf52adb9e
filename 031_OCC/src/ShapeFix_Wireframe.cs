/*
 * Wraps a native tool, derived from ShapeFix_Root, whose calls are named for closing gaps in wires
 * and handling small edges of a loaded shape. The shape is given either to the constructor or
 * through Load. FixWireGaps and FixSmallEdges then act on it, and StatusWireGaps and
 * StatusSmallEdges test the outcome against a ShapeExtend_Status value. Shape returns the current
 * result. CheckSmallEdges and MergeSmallEdges share the same four shape maps, and the shorter
 * MergeSmallEdges overloads leave the drop mode and limit angle to native code. Every call
 * rethrows any exception the interop layer recorded during it.
 */
namespace OCC
{
    namespace ShapeFix
    {
        using System;
        using OCC.SWIG;

        public class ShapeFix_Wireframe : ShapeFix_Root {
          public ShapeFix_Wireframe(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
          }

          /// <summary>
          /// Empty override, so disposal is handled entirely by the base class.
          /// </summary>
          protected override void disposeUnused() {
          }

          private void ensureTransientInheritance() {
              this.checkTransientInheritance();
          }


            /// <summary>
            /// Creates the native tool without a shape, so the input must come through Load.
            /// </summary>
            public ShapeFix_Wireframe() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Wireframe__SWIG_0(), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Creates the native tool and hands it the shape at once, like the default constructor
            /// followed by Load.
            /// </summary>
            public ShapeFix_Wireframe(TopoDS.TopoDS_Shape shape) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Wireframe__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(shape)), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void ClearStatuses() {
                OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_ClearStatuses(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Load(TopoDS.TopoDS_Shape shape) {
                // Passes the shape handle; a null shape becomes a zero handle through getCPtr.
                OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_Load(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool FixWireGaps() {
                // The boolean comes straight from native code. Use StatusWireGaps for the detail
                // of what happened.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_FixWireGaps(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool FixSmallEdges() {
                // As with FixWireGaps, details of the result are read through StatusSmallEdges.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_FixSmallEdges(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool CheckSmallEdges(ref TopTools.TopTools_MapOfShape theSmallEdges, ref TopTools.TopTools_DataMapOfShapeListOfShape theEdgeToFaces, ref TopTools.TopTools_DataMapOfShapeListOfShape theFaceWithSmall, ref TopTools.TopTools_MapOfShape theMultyEdges) {
                // Only the handles of the four maps reach native code, so any change the native
                // side makes lands in the existing map objects. The ref parameters themselves are
                // never reassigned here, and each map must already exist.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_CheckSmallEdges(swigCPtr, TopTools.TopTools_MapOfShape.getCPtr(theSmallEdges), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), TopTools.TopTools_MapOfShape.getCPtr(theMultyEdges));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool MergeSmallEdges(ref TopTools.TopTools_MapOfShape theSmallEdges, ref TopTools.TopTools_DataMapOfShapeListOfShape theEdgeToFaces, ref TopTools.TopTools_DataMapOfShapeListOfShape theFaceWithSmall, ref TopTools.TopTools_MapOfShape theMultyEdges, bool theModeDrop, double theLimitAngle) {
                // Takes the four maps in the same order as CheckSmallEdges, so maps used there can
                // be passed straight on. theModeDrop and theLimitAngle are forwarded unchanged.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_MergeSmallEdges__SWIG_0(swigCPtr, TopTools.TopTools_MapOfShape.getCPtr(theSmallEdges), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), TopTools.TopTools_MapOfShape.getCPtr(theMultyEdges), theModeDrop, theLimitAngle);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool MergeSmallEdges(ref TopTools.TopTools_MapOfShape theSmallEdges, ref TopTools.TopTools_DataMapOfShapeListOfShape theEdgeToFaces, ref TopTools.TopTools_DataMapOfShapeListOfShape theFaceWithSmall, ref TopTools.TopTools_MapOfShape theMultyEdges, bool theModeDrop) {
                // This overload goes to its own native entry point without theLimitAngle, so
                // native code decides the angle that applies.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_MergeSmallEdges__SWIG_1(swigCPtr, TopTools.TopTools_MapOfShape.getCPtr(theSmallEdges), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), TopTools.TopTools_MapOfShape.getCPtr(theMultyEdges), theModeDrop);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool MergeSmallEdges(ref TopTools.TopTools_MapOfShape theSmallEdges, ref TopTools.TopTools_DataMapOfShapeListOfShape theEdgeToFaces, ref TopTools.TopTools_DataMapOfShapeListOfShape theFaceWithSmall, ref TopTools.TopTools_MapOfShape theMultyEdges) {
                // Neither the drop mode nor the angle is passed; both are left to the native entry
                // point for this overload.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_MergeSmallEdges__SWIG_2(swigCPtr, TopTools.TopTools_MapOfShape.getCPtr(theSmallEdges), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theEdgeToFaces), TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(theFaceWithSmall), TopTools.TopTools_MapOfShape.getCPtr(theMultyEdges));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool StatusWireGaps(ShapeExtend.ShapeExtend_Status status) {
                // The status is sent as its integer enum value. The result says whether the native
                // gap-fixing status matches it.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_StatusWireGaps(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool StatusSmallEdges(ShapeExtend.ShapeExtend_Status status) {
                // Same check as StatusWireGaps, applied to the small-edge status instead.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_StatusSmallEdges(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public TopoDS.TopoDS_Shape Shape() {
                // Each call builds a new TopoDS_Shape wrapper that owns the returned pointer.
                TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_Shape(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool ModeDropSmallEdges() {
                // Reads the drop mode held by the native tool; there is no setter for it in this
                // class.
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_ModeDropSmallEdges(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetLimitAngle(double theLimitAngle) {
                // Stores the angle in the native tool, and LimitAngle reads it back. The value is
                // passed as is, with no range check here.
                OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_SetLimitAngle(swigCPtr, theLimitAngle);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public double LimitAngle() {
                double ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_LimitAngle(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static string get_type_name() {
                string ret = OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_get_type_name();
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static ShapeFix_Wireframe DownCast(Standard.Standard_Transient T) {
                // Never null. The pointer from the native downcast is always wrapped and marked as
                // owned, so check the handle to see whether the cast succeeded.
                ShapeFix_Wireframe ret = new ShapeFix_Wireframe(OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static Standard.Standard_Type TypeOf() {
                // Builds a fresh owned Standard_Type wrapper on each call.
                Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeFix_Wireframe_TypeOf(), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
