/*
 * Pairs a 2D line with a position qualifier and answers queries on that pair through a native
 * object. The lifecycle matches the qualified circle: the constructor creates and owns the native
 * object, queries read it, and Dispose or the finalizer frees it. This class offers no IsEnclosing
 * query. Every call rethrows a pending native exception before returning.
 */
namespace OCC.GccEnt {
    using System;
    using System.Runtime.InteropServices;
    
    public class GccEnt_QualifiedLin : global::System.IDisposable {
        /// <summary>
        /// Stays pinned to this wrapper during native calls and becomes a zero handle after
        /// Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native object. It is false for borrowed pointers.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Kept only when not owning, to hold the owner of the native memory reachable.
        /// </summary>
        protected object swigParent;
        
        public GccEnt_QualifiedLin(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public GccEnt_QualifiedLin(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// Returns a zero handle for null, letting callers pass a null line wrapper straight
        /// through.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(GccEnt_QualifiedLin obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~GccEnt_QualifiedLin() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // The ownership flag is cleared before the delete call and the handle is zeroed after
            // it, so a second Dispose, or the finalizer after an explicit Dispose, does nothing
            // native.
            lock(this) {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GccEnt_QualifiedLin(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// The line is passed by handle and the enum as its int value. The new native object is
        /// owned by this wrapper.
        /// </summary>
        public GccEnt_QualifiedLin(OCC.gp.gp_Lin2d Qualified, OCC.GccEnt.GccEnt_Position Qualifier) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GccEnt_QualifiedLin(OCC.gp.gp_Lin2d.getCPtr(Qualified), (int)Qualifier), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OCC.gp.gp_Lin2d Qualified() {
            // Wraps the returned pointer as an owning line, so the caller should dispose it
            // independently of this object.
            OCC.gp.gp_Lin2d ret = new OCC.gp.gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedLin_Qualified(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.GccEnt.GccEnt_Position Qualifier() {
            // Casts the native int back to the enum without validation.
            OCC.GccEnt.GccEnt_Position ret = (OCC.GccEnt.GccEnt_Position)OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedLin_Qualifier(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsUnqualified() {
            // Each boolean query is answered by the native object. The managed side only checks
            // for a pending exception afterwards.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedLin_IsUnqualified(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsEnclosed() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedLin_IsEnclosed(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsOutside() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedLin_IsOutside(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
