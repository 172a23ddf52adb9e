/*
 * Exposes a native array-bounds-exceeded exception to managed code through a wrapper that holds
 * its pointer. The public constructors create a native object, mark it as owned and raise any
 * error the native side left pending. The pointer constructors wrap an existing object, and the
 * caller's flag decides whether this wrapper frees it. Dispose, called directly or from the
 * finalizer, frees the object only when it is owned and the pointer is not yet zero, then clears
 * the pointer and calls the base Dispose.
 */
namespace OCC.OSD {
    public class OSD_Exception_ARRAY_BOUNDS_EXCEEDED : OSD_Exception {
        /// <summary>
        /// Holds the pointer as this type; the base constructor is given the same pointer after the
        /// upcast call.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public OSD_Exception_ARRAY_BOUNDS_EXCEEDED(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ARRAY_BOUNDS_EXCEEDED_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is passed on to the base class unchanged; this class does not use it.
        /// </summary>
        public OSD_Exception_ARRAY_BOUNDS_EXCEEDED(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ARRAY_BOUNDS_EXCEEDED_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// getCPtr(null) returns a handle to the zero pointer, which lets native calls accept a
        /// missing argument.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_ARRAY_BOUNDS_EXCEEDED obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        ~OSD_Exception_ARRAY_BOUNDS_EXCEEDED() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    // A wrapper that does not own the object only drops its pointer and never
                    // calls the native delete.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_ARRAY_BOUNDS_EXCEEDED(swigCPtr);
                    }
                    // Resetting the handle even when nothing is owned means a disposed wrapper
                    // always reports a zero pointer.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        public OSD_Exception_ARRAY_BOUNDS_EXCEEDED() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_ARRAY_BOUNDS_EXCEEDED(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The message and stack trace strings are passed to the native constructor; ownership is
        /// set to true as in the other overloads.
        /// </summary>
        public OSD_Exception_ARRAY_BOUNDS_EXCEEDED(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // Any error the native call reported is thrown here before the name is returned.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ARRAY_BOUNDS_EXCEEDED_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
