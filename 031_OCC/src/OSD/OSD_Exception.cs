/*
 * Wraps a native exception type that derives from Standard_Failure. It keeps its own pointer
 * alongside the upcast pointer held by the base wrapper. The constructors create the native object
 * with ownership true and rethrow any pending native exception. Dispose deletes through this
 * type's own delete call before letting the base release its part.
 */
namespace OCC.OSD {
    using System;
    using System.Runtime.InteropServices;

    public class OSD_Exception : OCC.Standard.Standard_Failure {
        /// <summary>
        /// Derived-type pointer, kept separately from the base's copy so delete_OSD_Exception
        /// receives the pointer type it expects.
        /// </summary>
        private  global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base is handed the upcast pointer, while this class keeps the original.
        /// </summary>
        public OSD_Exception(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD_Exception(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_Exception obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OSD_Exception() {
            Dispose();
        }

        /// <summary>
        /// Runs inside one lock: it releases this type's handle first, then delegates to
        /// base.Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // swigCMemOwn is inherited. Clearing it here means base.Dispose runs with the
                    // flag already false after an owning delete.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // Called after this class has zeroed its own handle, still under the same lock.
                base.Dispose();
            }
        }

        /// <summary>
        /// All three public constructors pass true, so the wrapper owns the native exception it
        /// creates.
        /// </summary>
        public OSD_Exception() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception__SWIG_0(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        public OSD_Exception(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception__SWIG_1(theMessage), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        public OSD_Exception(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception__SWIG_2(theMessage, theStackTrace), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        
        /// <summary>
        /// Declared new, so it hides rather than overrides any base member of that name. Which one
        /// runs depends on the type named in the call.
        /// </summary>
        public static new string get_type_name() {
          string retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_get_type_name();
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return retVal;
        }

    }

}
