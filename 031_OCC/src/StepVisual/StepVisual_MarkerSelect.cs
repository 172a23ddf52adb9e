/*
 * Wraps a native selection whose only typed view is a marker member. The pointer is kept upcast in
 * the base and unchanged in swigCPtr. The finalizer and Dispose share one release path guarded by
 * the ownership flag. The accessor and the default constructor rethrow any exception the native
 * call left pending.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_MarkerSelect : OCC.StepData.StepData_SelectType {
        /// <summary>
        /// Holds the unconverted pointer passed to this type's own native functions; Dispose resets
        /// it to zero.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        public StepVisual_MarkerSelect(IntPtr cPtr, bool cMemoryOwn) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerSelect_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Forwards Parent to the base along with the upcast pointer.
        /// </summary>
        public StepVisual_MarkerSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for null instead of dereferencing it.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_MarkerSelect obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        ~StepVisual_MarkerSelect() {
            Dispose();
        }

        /// <summary>
        /// Deletes only when the handle is non-zero and owned, then clears both, so repeated calls
        /// reach only the base Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_MarkerSelect(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    public StepVisual_MarkerSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_MarkerSelect(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// Wraps the returned pointer as a StepVisual_MarkerMember, whose constructor passes it to the
    /// base without an upcast.
    /// </summary>
    public StepVisual_MarkerMember MarkerMember() {
      StepVisual_MarkerMember ret = new StepVisual_MarkerMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerSelect_MarkerMember(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
