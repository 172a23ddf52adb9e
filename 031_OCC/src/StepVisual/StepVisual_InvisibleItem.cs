/*
 * Wraps a native selection object whose content can be read as a styled item, a presentation layer
 * assignment or a presentation representation, with one accessor per choice. The pointer is stored
 * upcast in the base and unchanged in swigCPtr. Whether Dispose deletes the native object follows
 * the ownership flag given at construction. Each native call is followed by a check that rethrows
 * an exception the native side left pending.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_InvisibleItem : OCC.StepData.StepData_SelectType {
        /// <summary>
        /// Underived pointer used for this type's own entry points; it is zeroed once Dispose has
        /// run.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        public StepVisual_InvisibleItem(IntPtr cPtr, bool cMemoryOwn) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibleItem_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Works like the two-argument form but also forwards Parent to the base constructor.
        /// </summary>
        public StepVisual_InvisibleItem(IntPtr cPtr, bool cMemoryOwn, object Parent) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibleItem_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for null, so callers can pass an absent item without a separate
        /// check.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_InvisibleItem obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        ~StepVisual_InvisibleItem() {
            Dispose();
        }

        /// <summary>
        /// Runs under a lock on the instance, so a concurrent Dispose and the finalizer cannot both
        /// pass the handle test. Whether or not anything was deleted, it suppresses finalization
        /// and then hands off to the base Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_InvisibleItem(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    public StepVisual_InvisibleItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_InvisibleItem(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// Each call builds a new owning wrapper around whatever pointer the native accessor returns,
    /// so two calls give two separate wrapper objects.
    /// </summary>
    public StepVisual_StyledItem StyledItem() {
      StepVisual_StyledItem ret = new StepVisual_StyledItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibleItem_StyledItem(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepVisual_PresentationLayerAssignment PresentationLayerAssignment() {
      StepVisual_PresentationLayerAssignment ret = new StepVisual_PresentationLayerAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibleItem_PresentationLayerAssignment(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepVisual_PresentationRepresentation PresentationRepresentation() {
      StepVisual_PresentationRepresentation ret = new StepVisual_PresentationRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_InvisibleItem_PresentationRepresentation(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
