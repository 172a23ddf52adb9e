/*
 * Provides a managed wrapper around a native noncontinuable-exception object and its lifetime.
 * Public constructors call into the native layer to allocate the object, record that this wrapper
 * owns it and throw any error the native layer left pending. The pointer constructors adopt
 * existing objects with the ownership the caller states. Dispose, which the finalizer also calls,
 * deletes an owned object once, clears the pointer, stops finalization and then passes control to
 * the base class Dispose.
 */
namespace OCC.OSD {
    public class OSD_Exception_NONCONTINUABLE_EXCEPTION : OSD_Exception {
        /// <summary>
        /// Pointer as this derived type, separate from the upcast pointer handed to the base class.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public OSD_Exception_NONCONTINUABLE_EXCEPTION(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_NONCONTINUABLE_EXCEPTION_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is only passed on to the base class; nothing here reads it.
        /// </summary>
        public OSD_Exception_NONCONTINUABLE_EXCEPTION(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_NONCONTINUABLE_EXCEPTION_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// obj null returns a handle whose pointer is zero; otherwise the wrapper's current handle,
        /// which is zero after Dispose.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_NONCONTINUABLE_EXCEPTION obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        ~OSD_Exception_NONCONTINUABLE_EXCEPTION() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    // With no ownership the native object stays alive, since another party is
                    // responsible for freeing it.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Deletes through the derived-type pointer, after the ownership flag has
                        // been cleared.
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_NONCONTINUABLE_EXCEPTION(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                // The base class disposes its own state only after this class has released its
                // pointer.
                base.Dispose();
            }
        }
        public OSD_Exception_NONCONTINUABLE_EXCEPTION() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_NONCONTINUABLE_EXCEPTION(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Takes a message and stack trace; a native error raised during creation is thrown here
        /// once the wrapper has been built.
        /// </summary>
        public OSD_Exception_NONCONTINUABLE_EXCEPTION(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // Reads the name natively; an error reported by that call is thrown in place of the
            // return.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_NONCONTINUABLE_EXCEPTION_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
