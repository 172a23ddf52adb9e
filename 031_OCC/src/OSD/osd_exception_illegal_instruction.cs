/*
 * Wraps a native illegal-instruction exception object and controls how long it lives. New objects
 * come from the native creation calls and are owned by this wrapper; an existing pointer can also
 * be wrapped, with ownership given as an argument. After each creation call, any error left
 * pending by the native side is thrown. Dispose deletes the native object only if it is owned and
 * not already released, then clears the pointer and lets the base class clean up its own state.
 */
namespace OCC.OSD {
    public class OSD_Exception_ILLEGAL_INSTRUCTION : OSD_Exception {
        /// <summary>
        /// Native pointer as this derived type, distinct from the upcast pointer stored by the base
        /// class.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The upcast converts the derived pointer for the base class, while this constructor keeps
        /// the original one.
        /// </summary>
        public OSD_Exception_ILLEGAL_INSTRUCTION(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ILLEGAL_INSTRUCTION_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public OSD_Exception_ILLEGAL_INSTRUCTION(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ILLEGAL_INSTRUCTION_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Used when passing a wrapper to native code; a null wrapper becomes a zero pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception_ILLEGAL_INSTRUCTION obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        ~OSD_Exception_ILLEGAL_INSTRUCTION() {
            Dispose();
        }

        public override void Dispose() {
            // Disposal runs under a lock on the wrapper, so concurrent calls to Dispose take
            // turns.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Runs only for an owned object and a non-zero pointer, with the ownership
                        // flag already cleared just above.
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_ILLEGAL_INSTRUCTION(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                // The base class gets its own Dispose after this level has released its pointer.
                base.Dispose();
            }
        }
        public OSD_Exception_ILLEGAL_INSTRUCTION() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        public OSD_Exception_ILLEGAL_INSTRUCTION(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Both strings go to the native constructor, and the wrapper takes ownership of the
        /// result.
        /// </summary>
        public OSD_Exception_ILLEGAL_INSTRUCTION(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
            // A reported native error turns this call into an exception and stops the return.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_ILLEGAL_INSTRUCTION_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
