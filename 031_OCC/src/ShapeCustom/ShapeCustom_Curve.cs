/*
 * Holds a native curve helper through a HandleRef and manages its lifetime by hand. Ownership is
 * recorded in one flag, and a parent object is kept alive when the wrapper does not own its
 * pointer. Dispose deletes the native object only if owned and then zeroes the handle, and the
 * finalizer routes through the same path. A curve is given either at construction or later through
 * Init. ConvertToPeriodic then returns a new owning wrapper around the native result.
 */
namespace OCC.ShapeCustom {
    public class ShapeCustom_Curve : global::System.IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper so the wrapper stays reachable while the
        /// pointer is in use by a native call. It becomes a zero handle after Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native object. It is cleared before deletion so a second
        /// Dispose cannot delete again.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds a reference to the owning object so the garbage collector does not reclaim it
        /// while this non-owning wrapper still points into it.
        /// </summary>
        protected object swigParent;
        
        public ShapeCustom_Curve(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public ShapeCustom_Curve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // The parent is stored only for non-owning wrappers. An owning wrapper keeps nothing
            // alive.
            if (!cMemoryOwn) swigParent = Parent;
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeCustom_Curve obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of a managed exception being thrown here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ShapeCustom_Curve() {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose();
        }

        public virtual void Dispose() {
            // The lock serializes Dispose calls on one instance. The zero-handle test makes every
            // call after the first do nothing except suppress finalization.
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the native delete, so even if delete throws,
                        // the object will not be deleted twice.
                        swigCMemOwn = false;OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_Curve(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs whether or not anything was released, so the finalizer never repeats the
                // work.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// Empty constructor 
        public ShapeCustom_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Curve__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Passes the curve's native handle to the native constructor. This wrapper owns the
        /// resulting helper object.
        /// </summary>
        public ShapeCustom_Curve(OCC.Geom.Geom_Curve C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Curve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// Use same arguments as for constructor 
        public void Init(OCC.Geom.Geom_Curve C) {
            // Re-targets the existing native helper to curve C instead of creating a new wrapper.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.Geom.Geom_Curve ConvertToPeriodic(bool substitute, double preci) {
            // preci is forwarded as given, and the returned curve is wrapped as owned by the new
            // Geom_Curve wrapper.
            OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve_ConvertToPeriodic__SWIG_0(swigCPtr, substitute, preci), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.Geom.Geom_Curve ConvertToPeriodic(bool substitute) {
            // Calls a separate native overload that takes no precision value.
            OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve_ConvertToPeriodic__SWIG_1(swigCPtr, substitute), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
