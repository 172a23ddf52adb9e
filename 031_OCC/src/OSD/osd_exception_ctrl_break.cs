/*
 * Manages a native control-break exception object from managed code. Constructors either create a
 * new native object, which this wrapper then owns, or adopt an existing pointer with the ownership
 * the caller gives. After each native creation call, an error the native side reported is thrown
 * as a managed exception. Dispose, called directly or from the finalizer, releases an owned native
 * object once, zeroes the pointer, stops finalization and hands over to the base class.
 */
namespace OCC.OSD {
    public class OSD_Exception_CTRL_BREAK : OSD_Exception {
        /// <summary>
        /// The pointer as this class's type; getCPtr returns it and Dispose resets it.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public OSD_Exception_CTRL_BREAK(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_CTRL_BREAK_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Like the two-argument constructor, but also passes Parent on to the base class.
        /// </summary>
        public OSD_Exception_CTRL_BREAK(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_CTRL_BREAK_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_CTRL_BREAK obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// The finalizer reuses Dispose, so an undisposed owned wrapper still frees its native
        /// object.
        /// </summary>
        ~OSD_Exception_CTRL_BREAK() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                // A zero pointer means the wrapper was already disposed or never held an object,
                // so nothing is deleted.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_CTRL_BREAK(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Finalization is turned off after cleanup, so the finalizer does not run Dispose
                // a second time.
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// The check runs after this(...) has finished, so a wrapper already exists around the
        /// returned pointer when the exception is thrown.
        /// </summary>
        public OSD_Exception_CTRL_BREAK() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_CTRL_BREAK__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_CTRL_BREAK(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_CTRL_BREAK__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_CTRL_BREAK(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_CTRL_BREAK__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // The name comes from the native call; a reported error replaces the return with an
            // exception.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_CTRL_BREAK_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
