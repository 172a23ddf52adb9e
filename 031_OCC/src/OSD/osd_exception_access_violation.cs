/*
 * Wraps a native access-violation exception object so managed code can create one, pass its
 * pointer back to native calls and release it. Each public constructor asks the native layer for a
 * new object, takes ownership of it and then checks for a pending native error. The two pointer
 * constructors instead adopt a pointer that already exists, with ownership set by the caller.
 * Dispose, called directly or from the finalizer, deletes an owned native object and then passes
 * on to the base class.
 */
namespace OCC.OSD {
    public class OSD_Exception_ACCESS_VIOLATION : OSD_Exception {
        /// <summary>
        /// Pointer to the object as this exact type, kept next to the upcast pointer that the base
        /// class receives.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public OSD_Exception_ACCESS_VIOLATION(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ACCESS_VIOLATION_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public OSD_Exception_ACCESS_VIOLATION(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ACCESS_VIOLATION_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null wrapper gives a handle with a zero pointer, so native calls get a null pointer
        /// and no managed null reference.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_ACCESS_VIOLATION obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        ~OSD_Exception_ACCESS_VIOLATION() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                // Zeroing the handle below makes any later call skip this block, so the native
                // delete runs at most once.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so this wrapper never frees the
                        // same object a second time.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_ACCESS_VIOLATION(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Passing true means this wrapper owns the new native object and deletes it in Dispose.
        /// </summary>
        public OSD_Exception_ACCESS_VIOLATION() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ACCESS_VIOLATION__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_ACCESS_VIOLATION(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ACCESS_VIOLATION__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_ACCESS_VIOLATION(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ACCESS_VIOLATION__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the type name from the native side and rethrows any error the native call
        /// reported.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ACCESS_VIOLATION_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
