/*
 * Wraps a native selection object that can be read as one of three presentation-related entities,
 * with one typed accessor for each. The default constructor creates a fresh native object and owns
 * it, while the other constructors adopt a pointer supplied by other wrapper code. In both cases
 * the base class receives the upcast pointer and this class keeps the pointer as given in
 * swigCPtr. Each accessor and the default constructor make one native call and then rethrow any
 * exception the native side left pending.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_InvisibilityContext : OCC.StepData.StepData_SelectType {
        /// <summary>
        /// Holds the pointer as received rather than upcast. This class's own native calls and its
        /// delete use it, while the base holds the upcast form.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// Adopts an existing pointer, and cMemoryOwn decides whether Dispose will delete it. The
        /// base is built from the upcast pointer before swigCPtr is set.
        /// </summary>
        public StepVisual_InvisibilityContext(IntPtr cPtr, bool cMemoryOwn) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibilityContext_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public StepVisual_InvisibilityContext(IntPtr cPtr, bool cMemoryOwn, object Parent) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibilityContext_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null argument yields a zero handle instead of throwing, so a native call that takes it
        /// receives IntPtr.Zero.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_InvisibilityContext obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        ~StepVisual_InvisibilityContext() {
            Dispose();
        }

        /// <summary>
        /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make a repeated
        /// call skip the delete and go straight to the base. For example, a wrapper from the
        /// default constructor owns its pointer, so the first call deletes it; a second call finds
        /// Handle zero and only reaches base.Dispose. A wrapper built with cMemoryOwn false zeroes
        /// its handle without deleting.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_InvisibilityContext(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    /// <summary>
    /// The pending-exception check runs only after the chained constructor has already wrapped the
    /// new pointer as owned.
    /// </summary>
    public StepVisual_InvisibilityContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_InvisibilityContext(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// Each accessor wraps the pointer returned by its native accessor in a new wrapper marked as
    /// owning it, so that wrapper's own disposal governs it.
    /// </summary>
    public StepVisual_PresentationRepresentation PresentationRepresentation() {
      StepVisual_PresentationRepresentation ret = new StepVisual_PresentationRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibilityContext_PresentationRepresentation(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepVisual_PresentationSet PresentationSet() {
      StepVisual_PresentationSet ret = new StepVisual_PresentationSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibilityContext_PresentationSet(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepVisual_DraughtingModel DraughtingModel() {
      StepVisual_DraughtingModel ret = new StepVisual_DraughtingModel(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibilityContext_DraughtingModel(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
