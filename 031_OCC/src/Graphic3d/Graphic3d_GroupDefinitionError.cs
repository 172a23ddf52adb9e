/*
 * Wraps a native exception object, derived from Standard_OutOfRange, so managed code can create
 * it, look up its type name and release it. Each constructor and the static type-name lookup calls
 * into the native library, then rethrows any exception the native side left pending. This class
 * keeps its own handle to the native object, while the base constructor receives an upcast pointer
 * to the same object. Dispose releases this class's handle first and then hands over to the base.
 */
namespace OCC.Graphic3d {
    
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class Graphic3d_GroupDefinitionError : global::OCC.Standard.Standard_OutOfRange {
        
        /// <summary>
        /// Handle to the native object as this class sees it, separate from the upcast pointer
        /// given to the base constructor.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        public Graphic3d_GroupDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GroupDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public Graphic3d_GroupDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GroupDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper gives a zero handle, so a null reference can still be passed to native
        /// calls.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_GroupDefinitionError obj) {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~Graphic3d_GroupDefinitionError() {
            Dispose();
        }

        /// <summary>
        /// Inside a lock, deletes the native object only when the pointer is non-zero and owned,
        /// then zeroes the pointer. A repeated call, including one from the finalizer, therefore
        /// deletes nothing a second time.
        /// </summary>
        public override void Dispose() {
            lock (this) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_GroupDefinitionError(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
              base.Dispose();
            }
        }

        /// <summary>
        /// A newly created native object is owned, so this wrapper's Dispose deletes it.
        /// </summary>
        public Graphic3d_GroupDefinitionError() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_GroupDefinitionError__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Graphic3d_GroupDefinitionError(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_GroupDefinitionError__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Graphic3d_GroupDefinitionError(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_GroupDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Declared `new static`, so it hides the base's type-name lookup rather than overriding
        /// it.
        /// </summary>
        public new static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GroupDefinitionError_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
