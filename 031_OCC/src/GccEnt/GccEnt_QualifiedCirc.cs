/*
 * Pairs a 2D circle with a position qualifier and answers queries on that pair, forwarding every
 * call to a native object. The constructor sends the circle's handle and the qualifier, as an int,
 * to the native side and owns the result. Qualified, Qualifier and the Is checks read that object
 * back, and Dispose or the finalizer frees it. Each call checks for a pending native exception and
 * throws it, so no value is returned from a failed call.
 */
namespace OCC.GccEnt {
    using System;
    using System.Runtime.InteropServices;
    
    public class GccEnt_QualifiedCirc : global::System.IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the length of each native call. Dispose sets
        /// it to a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native object. Dispose
        /// clears it before deleting.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Stored only for non-owning wrappers, where holding the parent keeps it from being
        /// collected while this wrapper points into memory it owns.
        /// </summary>
        protected object swigParent;
        
        public GccEnt_QualifiedCirc(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public GccEnt_QualifiedCirc(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// Null maps to a zero handle, so a missing argument reaches native code as a null pointer
        /// instead of a managed exception.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(GccEnt_QualifiedCirc obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~GccEnt_QualifiedCirc() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // Repeated or concurrent calls are serialized, and once the handle is zero, later
            // calls only repeat SuppressFinalize. The finalizer takes the same path if Dispose was
            // never called.
            lock(this) {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GccEnt_QualifiedCirc(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// The qualifier crosses as its int value, so the cast depends on the managed enum's
        /// numbering matching the native one.
        /// </summary>
        public GccEnt_QualifiedCirc(OCC.gp.gp_Circ2d Qualified, OCC.GccEnt.GccEnt_Position Qualifier) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GccEnt_QualifiedCirc(OCC.gp.gp_Circ2d.getCPtr(Qualified), (int)Qualifier), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OCC.gp.gp_Circ2d Qualified() {
            // The returned circle wrapper owns its native object (true), so disposing it frees
            // that object without affecting this qualified circle.
            OCC.gp.gp_Circ2d ret = new OCC.gp.gp_Circ2d(OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedCirc_Qualified(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.GccEnt.GccEnt_Position Qualifier() {
            // The native int is cast back with no range check, so a value with no named member
            // comes through as an unnamed enum value.
            OCC.GccEnt.GccEnt_Position ret = (OCC.GccEnt.GccEnt_Position)OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedCirc_Qualifier(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsUnqualified() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedCirc_IsUnqualified(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsEnclosing() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedCirc_IsEnclosing(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsEnclosed() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedCirc_IsEnclosed(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsOutside() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_QualifiedCirc_IsOutside(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
