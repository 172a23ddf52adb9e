/*
 * Wraps a native angle-error exception object behind a managed type derived from
 * Standard_RangeError. Every constructor obtains a native pointer, passes its upcast form to the
 * base and keeps the original in swigCPtr, which getCPtr hands back to native calls. Dispose
 * releases the native object only when this wrapper owns it, then clears the handle and chains to
 * the base. The public constructors and get_type_name check for an exception the native call left
 * pending and rethrow it after the call returns.
 */
namespace OCC.Prs3d {
    
    public class Prs3d_InvalidAngle : OCC.Standard.Standard_RangeError {
        /// <summary>
        /// Native pointer for this class's own view of the object, while the base holds the upcast
        /// pointer; reset to zero once disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        public Prs3d_InvalidAngle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_InvalidAngle_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public Prs3d_InvalidAngle(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_InvalidAngle_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper yields a zero handle, so native code receives a null pointer instead of
        /// this method throwing.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Prs3d_InvalidAngle obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Prs3d_InvalidAngle() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    // Clearing ownership before the delete, together with zeroing the handle
                    // below, makes a second Dispose call skip the native delete at this level.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Prs3d_InvalidAngle(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public Prs3d_InvalidAngle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_InvalidAngle__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Prs3d_InvalidAngle(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_InvalidAngle__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Prs3d_InvalidAngle(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_InvalidAngle__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

		public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_InvalidAngle_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
    }
}
