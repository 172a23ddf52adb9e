/*
 * Wraps a native error object as a managed subclass of Standard_Failure. Each constructor passes
 * the base class the pointer converted by Interface_InterfaceError_SWIGUpcast and keeps the
 * unconverted pointer in its own swigCPtr. Dispose deletes through this class's native delete
 * function and then runs the base Dispose.
 */
namespace OCC.Interface {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    
    public class Interface_InterfaceError : OCC.Standard.Standard_Failure {
        /// <summary>
        /// Holds cPtr as passed, separate from the upcast pointer given to the base; it is private,
        /// so each level of the hierarchy keeps its own copy.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// cPtr goes through the upcast function before it reaches the base constructor, while
        /// swigCPtr keeps cPtr as passed.
        /// </summary>
        public Interface_InterfaceError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Interface_InterfaceError_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public Interface_InterfaceError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Interface_InterfaceError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(Interface_InterfaceError obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        ~Interface_InterfaceError() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if ((this.swigCPtr.Handle != IntPtr.Zero)) {
                    // swigCMemOwn is the inherited flag; it is cleared before the delete, so
                    // base.Dispose runs with it already false.
                    if ((this.swigCMemOwn == true)) {
                        this.swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Interface_InterfaceError(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // base.Dispose runs inside the lock, after this level has zeroed its own handle.
                base.Dispose();
            }
        }
        
        /// <summary>
        /// The pending-exception check runs only after the chained constructor has wrapped whatever
        /// pointer the native constructor returned.
        /// </summary>
        public Interface_InterfaceError() : this(OCCwrapCSharpPINVOKE.new_Interface_InterfaceError__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Interface_InterfaceError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Interface_InterfaceError__SWIG_1(theMessage), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Interface_InterfaceError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Interface_InterfaceError__SWIG_2(theMessage, theStackTrace), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static, so no instance pointer is passed to native code.
        /// </summary>
        public static string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.Interface_InterfaceError_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
