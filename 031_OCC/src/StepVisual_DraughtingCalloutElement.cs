/*
 * Wraps a native STEP select value whose content can be read as one of four annotation occurrence
 * kinds. Three accessors return typed StepVisual wrappers, while the fill-area one returns a
 * generic SWIG pointer wrapper type. The class keeps the raw derived pointer itself and gives the
 * StepData_SelectType base the pointer converted by the SWIGUpcast entry point. Its Dispose
 * releases the derived object and then calls the base Dispose, so both levels are cleaned up in
 * that order.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_DraughtingCalloutElement : OCC.StepData.StepData_SelectType
        {
            /// <summary>
            /// Raw derived pointer used by the accessors below; the base holds the upcast one, and
            /// Dispose zeroes this one.
            /// </summary>
            private System.Runtime.InteropServices.HandleRef swigCPtr;

            /// <summary>
            /// cPtr is upcast for the base before this body runs, and the unconverted value is kept
            /// here.
            /// </summary>
            public StepVisual_DraughtingCalloutElement(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCalloutElement_SWIGUpcast(cPtr), cMemoryOwn)
            {
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// Same as the two-argument form, but also forwards Parent to the base constructor.
            /// </summary>
            public StepVisual_DraughtingCalloutElement(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCalloutElement_SWIGUpcast(cPtr), cMemoryOwn, Parent)
            {
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// Returns a zero handle for a null wrapper; the DraughtingCallout setter relies on
            /// this when given a null element. The new modifier hides the base getCPtr.
            /// </summary>
            public static new System.Runtime.InteropServices.HandleRef getCPtr(OCC.StepVisual.StepVisual_DraughtingCalloutElement obj)
            {
                return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepVisual_DraughtingCalloutElement()
            {
                Dispose();
            }

            /// <summary>
            /// Locked so the finalizer and explicit calls do not interleave. The handle is zeroed
            /// whether or not it was owned, so later accessor calls pass a null pointer.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            // Cleared before the delete, so a second Dispose cannot delete the
                            // same native object again.
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_DraughtingCalloutElement(swigCPtr);
                        }
                        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                    }
                    // Reached even when the handle was already zero, so base.Dispose runs on every
                    // call.
                    System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            public StepVisual_DraughtingCalloutElement() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_DraughtingCalloutElement(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Each typed accessor returns a new wrapper marked as owner of the native result.
            /// </summary>
            public OCC.StepVisual.StepVisual_AnnotationCurveOccurrence AnnotationCurveOccurrence()
            {
                StepVisual_AnnotationCurveOccurrence ret = new OCC.StepVisual.StepVisual_AnnotationCurveOccurrence(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCalloutElement_AnnotationCurveOccurrence(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepVisual.StepVisual_AnnotationTextOccurrence AnnotationTextOccurrence()
            {
                StepVisual_AnnotationTextOccurrence ret = new OCC.StepVisual.StepVisual_AnnotationTextOccurrence(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCalloutElement_AnnotationTextOccurrence(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepVisual.StepVisual_TessellatedAnnotationOccurrence TessellatedAnnotationOccurrence()
            {
                StepVisual_TessellatedAnnotationOccurrence ret = new OCC.StepVisual.StepVisual_TessellatedAnnotationOccurrence(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCalloutElement_TessellatedAnnotationOccurrence(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Unlike the three accessors above, this returns the generic SWIGTYPE pointer wrapper,
            /// not a StepVisual class; it is still created with ownership true.
            /// </summary>
            public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_AnnotationFillAreaOccurrence_t AnnotationFillAreaOccurrence()
            {
                OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_AnnotationFillAreaOccurrence_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_AnnotationFillAreaOccurrence_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCalloutElement_AnnotationFillAreaOccurrence(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
