/*
 * Wraps a native triangulated face that builds on the tessellated face wrapper and adds two
 * integer arrays: a one-dimensional point index array and a two-dimensional triangle array. Init
 * fills the inherited representation and tessellated-face values and both new arrays in a single
 * native call. Afterwards each array can be replaced through its setter, read whole or counted,
 * and the point index array can also be read one entry at a time. Every call uses this object's
 * native pointer and is followed by a check that rethrows any error the native side left pending.
 */
namespace OCC.StepVisual {
    public class StepVisual_TriangulatedFace : StepVisual_TessellatedFace {
        /// <summary>
        /// Forwards the pointer and ownership flag unchanged to the tessellated face base, so every
        /// layer refers to the same native object.
        /// </summary>
        public StepVisual_TriangulatedFace(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {

        }
      
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// The native face is created and handed to the base constructors before the pending check
        /// runs, so a creation error is thrown only after the wrapper exists.
        /// </summary>
        public  StepVisual_TriangulatedFace() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TriangulatedFace(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Arguments prefixed with theRepresentationItem_ and theTessellatedFace_ feed the
        /// inherited parts, and Pnmax goes across by value. The geometric link is passed through
        /// StepVisual_FaceOrSurface.getCPtr rather than the transient helper, with
        /// theHasTessellatedFace_GeometricLink sent beside it as a separate flag.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theTessellatedFace_Coordinates, int theTessellatedFace_Pnmax, OCC.TColStd.TColStd_HArray2OfReal theTessellatedFace_Normals, bool theHasTessellatedFace_GeometricLink, StepVisual_FaceOrSurface theTessellatedFace_GeometricLink, OCC.TColStd.TColStd_HArray1OfInteger thePnindex, OCC.TColStd.TColStd_HArray2OfInteger theTriangles) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_Init(this.swigCPtr,  OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theTessellatedFace_Coordinates), theTessellatedFace_Pnmax, OCC.Standard.Standard_Transient.getCPtr(theTessellatedFace_Normals), theHasTessellatedFace_GeometricLink, StepVisual_FaceOrSurface.getCPtr(theTessellatedFace_GeometricLink), OCC.Standard.Standard_Transient.getCPtr(thePnindex), OCC.Standard.Standard_Transient.getCPtr(theTriangles));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the whole point index array in a new owning wrapper on each call; PnindexValue
        /// reads a single entry instead.
        /// </summary>
        public OCC.TColStd.TColStd_HArray1OfInteger Pnindex() {
            OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_Pnindex(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only the point index array is passed, so changing the triangles as well takes
        /// SetTriangles or a fresh Init.
        /// </summary>
        public void SetPnindex(OCC.TColStd.TColStd_HArray1OfInteger thePnindex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_SetPnindex(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePnindex));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Asks the native object on each call rather than caching the count in the wrapper.
        /// </summary>
        public int NbPnindex() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_NbPnindex(this.swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This wrapper does not check theNum; it goes to the native call as given, and NbPnindex
        /// gives the count to pick it from.
        /// </summary>
        public int PnindexValue(int theNum) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_PnindexValue(this.swigCPtr, theNum);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the triangle table as a two-dimensional integer array; there is no single-entry
        /// accessor, so reading one triangle means going through this array.
        /// </summary>
        public OCC.TColStd.TColStd_HArray2OfInteger Triangles() {
            OCC.TColStd.TColStd_HArray2OfInteger ret = new OCC.TColStd.TColStd_HArray2OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_Triangles(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only the triangle array is passed, so changing both arrays takes this call and
        /// SetPnindex, or a fresh Init.
        /// </summary>
        public void SetTriangles(OCC.TColStd.TColStd_HArray2OfInteger theTriangles) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_SetTriangles(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTriangles));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Counted on the native side on each call rather than held in the wrapper.
        /// </summary>
        public int NbTriangles() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_NbTriangles(this.swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Downcasts any transient through its base pointer and wraps the result as an owning
        /// triangulated face.
        /// </summary>
        public static StepVisual_TriangulatedFace DownCast(OCC.Standard.Standard_Transient T) {
            StepVisual_TriangulatedFace ret = new StepVisual_TriangulatedFace(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Declared new, this hides the inherited static TypeOf, so the class name used at the call
        /// decides which descriptor comes back.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TriangulatedFace_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
