/*
 * Wraps a native text-or-character select value so managed code can read it as annotation text,
 * composite text or a text literal. Each constructor hands the base class an upcast pointer and
 * keeps the raw pointer here. The accessors pass the raw pointer to native calls and wrap what
 * comes back. Dispose frees the native object at most once before the base disposes its part.
 */
namespace OCC.StepVisual {
    public class StepVisual_TextOrCharacter : OCC.StepData.StepData_SelectType {
        /// <summary>
        /// Holds the pointer as given to the constructor, not the upcast one the base receives;
        /// Dispose sets it to zero.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public StepVisual_TextOrCharacter(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextOrCharacter_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        public StepVisual_TextOrCharacter(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextOrCharacter_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }

        /// <summary>
        /// A null object yields a zero handle instead of a null reference exception, so null
        /// wrappers can still be passed to native calls.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_TextOrCharacter obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepVisual_TextOrCharacter() {
            Dispose();
        }

        public override void Dispose() {
            // The ownership flag is cleared before the delete call and the handle is then zeroed.
            // A second Dispose, such as the finalizer after an explicit call, therefore skips the
            // whole block and frees nothing twice.
            lock (this) {
                if (this.swigCPtr.Handle != System.IntPtr.Zero) {
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_TextOrCharacter(this.swigCPtr);
                    }
                    this.swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize((object)this);
                base.Dispose();
            }
        }
        /// <summary>
        /// The native object is created and the base constructors run before this check, so a
        /// creation error is thrown only after the wrapper exists.
        /// </summary>
        public  StepVisual_TextOrCharacter() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TextOrCharacter(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The result is always marked as owning its pointer, and any pending native error is
        /// thrown before it is returned.
        /// </summary>
        public StepVisual_AnnotationText AnnotationText() {
            StepVisual_AnnotationText ret = new StepVisual_AnnotationText(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextOrCharacter_AnnotationText(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepVisual_CompositeText CompositeText() {
            StepVisual_CompositeText ret = new StepVisual_CompositeText(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextOrCharacter_CompositeText(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepVisual_TextLiteral TextLiteral() {
            StepVisual_TextLiteral ret = new StepVisual_TextLiteral(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextOrCharacter_TextLiteral(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
