/*
 * Wraps a native selection holding either a composite curve or a path, with one accessor for each.
 * The two return wrappers from different namespaces. The pointer is stored upcast in the base and
 * unchanged in swigCPtr. Dispose deletes through this type's entry point only while the wrapper
 * owns the pointer. Each native call, including creation, is followed by a rethrow of any pending
 * exception.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_PathOrCompositeCurve : OCC.StepData.StepData_SelectType {
        /// <summary>
        /// Holds the unconverted pointer used for this type's own calls; it is zero after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// The base receives the upcast pointer before swigCPtr is assigned the original one.
        /// </summary>
        public StepVisual_PathOrCompositeCurve(IntPtr cPtr, bool cMemoryOwn) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PathOrCompositeCurve_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public StepVisual_PathOrCompositeCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : 
                base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PathOrCompositeCurve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle, not an exception.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_PathOrCompositeCurve obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        ~StepVisual_PathOrCompositeCurve() {
            Dispose();
        }

        /// <summary>
        /// Under a lock on the instance, the ownership flag is cleared before the delete and the
        /// handle is zeroed afterwards, so any repeat call skips straight to SuppressFinalize and
        /// base.Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_PathOrCompositeCurve(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    /// <summary>
    /// Creates the native selection and takes ownership of it.
    /// </summary>
    public StepVisual_PathOrCompositeCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PathOrCompositeCurve(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// Wraps the native result as an owning StepGeom_CompositeCurve.
    /// </summary>
    public OCC.StepGeom.StepGeom_CompositeCurve CompositeCurve() {
      OCC.StepGeom.StepGeom_CompositeCurve ret = new OCC.StepGeom.StepGeom_CompositeCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PathOrCompositeCurve_CompositeCurve(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native result as an owning StepShape_Path; each call returns a separate wrapper.
    /// </summary>
    public OCC.StepShape.StepShape_Path Path() {
      OCC.StepShape.StepShape_Path ret = new OCC.StepShape.StepShape_Path(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PathOrCompositeCurve_Path(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
