/*
 * Holds a native invalid-disposition exception object behind a managed wrapper. The three public
 * constructors each create a native object through a separate native call, take ownership and
 * throw any native error left pending. The two pointer constructors wrap a pointer that already
 * exists, with the ownership the caller passes. Dispose, reached directly or from the finalizer,
 * deletes the native object only while it is owned and the pointer is not zero, then resets the
 * pointer and disposes the base.
 */
namespace OCC.OSD {
    public class OSD_Exception_INVALID_DISPOSITION : OSD_Exception {
        /// <summary>
        /// Derived-type pointer; getCPtr hands it out and Dispose sets it to zero.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Both the base class and this class are set up from one pointer: the base gets the upcast
        /// copy, this field gets the original.
        /// </summary>
        public OSD_Exception_INVALID_DISPOSITION(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_INVALID_DISPOSITION_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public OSD_Exception_INVALID_DISPOSITION(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_INVALID_DISPOSITION_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Lets native calls take a wrapper that may be null, which maps to a zero pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_INVALID_DISPOSITION obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        ~OSD_Exception_INVALID_DISPOSITION() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                // Skipping when the pointer is zero makes Dispose safe to repeat on the same
                // wrapper.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_INVALID_DISPOSITION(swigCPtr);
                    }
                    // The pointer is cleared whether or not the object was owned, so getCPtr
                    // afterwards yields zero.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Ownership is true here, so Dispose will delete the object made by this native call.
        /// </summary>
        public OSD_Exception_INVALID_DISPOSITION() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_INVALID_DISPOSITION__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_INVALID_DISPOSITION(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_INVALID_DISPOSITION__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_INVALID_DISPOSITION(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_INVALID_DISPOSITION__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // Throws the pending native error if there is one; otherwise returns the name.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_INVALID_DISPOSITION_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
