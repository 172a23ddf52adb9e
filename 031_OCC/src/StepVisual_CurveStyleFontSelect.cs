/*
 * Wraps a native STEP select value that can stand for one of three curve font kinds, each read
 * through its own accessor. The class keeps the raw derived pointer for itself, while the
 * StepData_SelectType base receives the pointer converted by the SWIGUpcast entry point. Calls
 * declared here therefore use the derived pointer and inherited calls use the base one. Disposal
 * releases the derived native object first and then hands over to the base Dispose; the finalizer
 * goes through the same path.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_CurveStyleFontSelect : OCC.StepData.StepData_SelectType
        {
            /// <summary>
            /// Raw derived-class pointer, separate from the upcast one the base holds; reset to a
            /// zero handle by Dispose.
            /// </summary>
            private System.Runtime.InteropServices.HandleRef swigCPtr;

            /// <summary>
            /// The upcast is evaluated before the base constructor runs, and the unconverted cPtr
            /// is stored here for the derived-class entry points.
            /// </summary>
            public StepVisual_CurveStyleFontSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontSelect_SWIGUpcast(cPtr), cMemoryOwn)
            {
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public StepVisual_CurveStyleFontSelect(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent)
            {
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// A null argument yields a zero handle instead of throwing, so native code receives a
            /// null pointer. The new modifier hides the base getCPtr, so the static type at the
            /// call site picks the version.
            /// </summary>
            public static new System.Runtime.InteropServices.HandleRef getCPtr(OCC.StepVisual.StepVisual_CurveStyleFontSelect obj)
            {
                return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepVisual_CurveStyleFontSelect()
            {
                Dispose();
            }

            /// <summary>
            /// The lock serialises Dispose calls on this instance, including the one from the
            /// finalizer. Clearing the inherited ownership flag before the native delete means a
            /// repeated Dispose cannot delete twice.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_CurveStyleFontSelect(swigCPtr);
                        }
                        // Zeroed whether or not this wrapper owned the object, so later calls pass
                        // a null pointer.
                        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                    }
                    // Runs even when the handle was already zero, so every Dispose call still
                    // reaches base.Dispose.
                    System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            public StepVisual_CurveStyleFontSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CurveStyleFontSelect(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Each accessor wraps its native result in a new object with ownership true; calling
            /// one twice gives two separate wrappers.
            /// </summary>
            public OCC.StepVisual.StepVisual_CurveStyleFont CurveStyleFont()
            {
                StepVisual_CurveStyleFont ret = new OCC.StepVisual.StepVisual_CurveStyleFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontSelect_CurveStyleFont(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepVisual.StepVisual_PreDefinedCurveFont PreDefinedCurveFont()
            {
                StepVisual_PreDefinedCurveFont ret = new OCC.StepVisual.StepVisual_PreDefinedCurveFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontSelect_PreDefinedCurveFont(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepVisual.StepVisual_ExternallyDefinedCurveFont ExternallyDefinedCurveFont()
            {
                StepVisual_ExternallyDefinedCurveFont ret = new OCC.StepVisual.StepVisual_ExternallyDefinedCurveFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontSelect_ExternallyDefinedCurveFont(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
