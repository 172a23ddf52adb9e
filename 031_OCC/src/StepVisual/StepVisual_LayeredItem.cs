/*
 * Wraps a native selection whose value can be read as either a presentation representation or a
 * general representation item. Construction stores the pointer twice, upcast for the base and
 * unchanged in swigCPtr. The destructor and Dispose release the native object only while this
 * wrapper still owns it. Every native call is followed by a rethrow of any pending exception.
 */
namespace OCC.StepVisual {
    using System;
    
    /// <summary>
    /// Inherits from StepData_SelectType, so an instance can be passed wherever that base selection
    /// type is expected.
    /// </summary>
    public class StepVisual_LayeredItem : OCC.StepData.StepData_SelectType {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        public StepVisual_LayeredItem(IntPtr cPtr, bool cMemoryOwn) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_LayeredItem_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Adopts a pointer together with Parent, which is forwarded unchanged to the base
        /// constructor.
        /// </summary>
        public StepVisual_LayeredItem(IntPtr cPtr, bool cMemoryOwn, object Parent) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_LayeredItem_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_LayeredItem obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        ~StepVisual_LayeredItem() {
            Dispose();
        }

        /// <summary>
        /// The ownership flag is cleared before the native delete and the handle is reset
        /// afterwards. A second call therefore only suppresses finalization and calls the base.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_LayeredItem(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    public StepVisual_LayeredItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_LayeredItem(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// Returns a new wrapper that owns the pointer given back by the native accessor.
    /// </summary>
    public StepVisual_PresentationRepresentation PresentationRepresentation() {
      StepVisual_PresentationRepresentation ret = new StepVisual_PresentationRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_LayeredItem_PresentationRepresentation(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns its result through the StepRepr wrapper type, unlike the other accessor, which stays
    /// in StepVisual.
    /// </summary>
    public OCC.StepRepr.StepRepr_RepresentationItem RepresentationItem() {
      OCC.StepRepr.StepRepr_RepresentationItem ret = new OCC.StepRepr.StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_LayeredItem_RepresentationItem(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
