/*
 * Wraps a native BRepGProp_Sinert object for managed code. Each public constructor asks the native
 * side to create one and takes ownership of it, and each method passes the stored handle and the
 * handles of its arguments to a matching entry point in OCCwrapCSharpPINVOKE. After every native
 * call the pending-exception slot is checked, so a native error surfaces as a managed exception on
 * the calling thread. The class derives from GProp_GProps, so the base holds its own converted
 * pointer to the same native object, and Dispose releases this class's pointer before calling
 * base.Dispose.
 */
namespace OCC.BRepGProp {
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepGProp_Sinert : OCC.GProp.GProp_GProps {
        /// <summary>
        /// Pointer to the native object as this class's type, while the base is given the pointer
        /// returned by the SWIGUpcast call. HandleRef ties the wrapper to the pointer, so the
        /// wrapper is not collected while a native call is still using it.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Adopts an existing native pointer; when cMemoryOwn is true, Dispose or the finalizer
        /// deletes the native object, and otherwise deleting it is left to whoever owns it.
        /// </summary>
        public BRepGProp_Sinert(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Same as the two-argument form, with Parent passed on to the base constructor.
        /// </summary>
        public BRepGProp_Sinert(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper yields a zero handle, so passing null as an argument sends a null pointer
        /// to native code instead of throwing here.
        /// </summary>
        public static HandleRef getCPtr(BRepGProp_Sinert obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~BRepGProp_Sinert() {
            Dispose();
        }
        
        public override void Dispose() {
            // The lock keeps the finalizer and a Dispose call, or two Dispose calls, from deleting
            // the native object twice. Trace: on a first call with an owned pointer, the flag is
            // cleared, the object is deleted and the handle is zeroed; a second call finds the
            // zero handle and goes straight to SuppressFinalize and base.Dispose.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // The ownership flag is inherited, and it is cleared before the delete so that
                    // no later path deletes the object again.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepGProp_Sinert(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Each public constructor creates a new native object and passes true, so this wrapper
        /// owns it and must be disposed to free it.
        /// </summary>
        public BRepGProp_Sinert() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Sinert__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepGProp_Sinert(OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt SLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Sinert__SWIG_1(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(SLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The ref modifiers only require the caller to pass variables; the constructor never
        /// assigns S or D and sends only their handles.
        /// </summary>
        public BRepGProp_Sinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt SLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Sinert__SWIG_2(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(SLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Overloads taking Eps map to their own native constructor entry point, and Eps is passed
        /// through unchanged.
        /// </summary>
        public BRepGProp_Sinert(ref OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt SLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Sinert__SWIG_3(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(SLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepGProp_Sinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt SLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Sinert__SWIG_4(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(SLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Passes only the point's handle to the native object; the managed side stores nothing.
        /// </summary>
        public void SetLocation(OCC.gp.gp_Pnt SLocation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(SLocation));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Overloads without Eps return nothing, while those with Eps return the double produced by
        /// the native call: Perform(ref face, 1e-6) yields a value, and Perform(face) does not.
        /// </summary>
        public void Perform(OCC.BRepGProp.BRepGProp_Face S) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_Perform__SWIG_0(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_Perform__SWIG_1(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_Perform__SWIG_2(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_Perform__SWIG_3(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads a double held by the native object; the wrapper keeps no copy of it.
        /// </summary>
        public double GetEpsilon() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Sinert_GetEpsilon(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
    }
    
}
