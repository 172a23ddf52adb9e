/*
 * Wraps a native integer-overflow exception object for use from managed code. Creating one through
 * a public constructor allocates the native object, marks this wrapper as its owner and checks for
 * an error the native layer reported. The pointer constructors let existing native objects be
 * wrapped without this wrapper necessarily owning them. Dispose, from user code or the finalizer,
 * deletes an owned object once, resets the pointer and then calls the base class.
 */
namespace OCC.OSD {
    public class OSD_Exception_INT_OVERFLOW : OSD_Exception {
        /// <summary>
        /// Pointer typed as this class; the base class keeps a separately upcast copy.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public OSD_Exception_INT_OVERFLOW(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_INT_OVERFLOW_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Same as the two-argument form, with Parent forwarded to the base constructor.
        /// </summary>
        public OSD_Exception_INT_OVERFLOW(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_INT_OVERFLOW_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null argument yields a zero-pointer handle, which native code receives as a null
        /// object.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_INT_OVERFLOW obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Cleanup falls back to the finalizer when Dispose was never called.
        /// </summary>
        ~OSD_Exception_INT_OVERFLOW() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    // Ownership is checked and cleared before the native delete, so that delete
                    // runs once at most.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_INT_OVERFLOW(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Once cleanup is done the finalizer is no longer needed, so it is suppressed
                // here.
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        public OSD_Exception_INT_OVERFLOW() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_INT_OVERFLOW__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_INT_OVERFLOW(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_INT_OVERFLOW__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The message and stack trace are given to the native constructor; ownership is true.
        /// </summary>
        public OSD_Exception_INT_OVERFLOW(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_INT_OVERFLOW__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // The native name call is checked for a pending error before ret is returned.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_INT_OVERFLOW_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
