/*
 * Gives managed code access to a native in-page-error exception object. Public constructors create
 * the object natively, take ownership and throw any error left pending by the native call.
 * Constructors taking a pointer wrap an existing object instead, and their ownership flag decides
 * who frees it. Dispose, also run from the finalizer, deletes the object at most once when owned,
 * zeroes the pointer, suppresses finalization and calls the base Dispose.
 */
namespace OCC.OSD {
    public class OSD_Exception_IN_PAGE_ERROR : OSD_Exception {
        /// <summary>
        /// Holds this type's view of the native object; it is zero once Dispose has run.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public OSD_Exception_IN_PAGE_ERROR(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_IN_PAGE_ERROR_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is forwarded to the base constructor as is; this class only keeps the pointer.
        /// </summary>
        public OSD_Exception_IN_PAGE_ERROR(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_IN_PAGE_ERROR_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Returns the stored handle, or a zero-pointer handle when obj is null.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_IN_PAGE_ERROR obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        ~OSD_Exception_IN_PAGE_ERROR() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    // For a wrapper that does not own its object, only the pointer is cleared and
                    // the native delete is skipped.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_IN_PAGE_ERROR(swigCPtr);
                    }
                    // After this reset, repeated calls to Dispose skip the block and no delete
                    // runs.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Creates a native object with no message, and the wrapper owns it.
        /// </summary>
        public OSD_Exception_IN_PAGE_ERROR() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_IN_PAGE_ERROR__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// theMessage goes to the native constructor; any error reported there is thrown after the
        /// wrapper is built.
        /// </summary>
        public OSD_Exception_IN_PAGE_ERROR(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_IN_PAGE_ERROR__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_IN_PAGE_ERROR(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_IN_PAGE_ERROR__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // Fetches the native type name, throwing first if the native side reported an error.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_IN_PAGE_ERROR_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
