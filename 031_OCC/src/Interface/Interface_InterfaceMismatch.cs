/*
 * Adds one more level to the same wrapping scheme. Construction upcasts twice: once here, and once
 * more in the Interface_InterfaceError constructor. Dispose calls
 * delete_Interface_InterfaceMismatch and clears swigCMemOwn first. When
 * Interface_InterfaceError.Dispose runs next, it finds the flag false, skips
 * delete_Interface_InterfaceError and only zeroes its own handle.
 */
namespace OCC.Interface {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    
    public class Interface_InterfaceMismatch : Interface_InterfaceError {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The base receives the pointer converted by Interface_InterfaceMismatch_SWIGUpcast, and
        /// swigCPtr keeps cPtr as passed.
        /// </summary>
        public Interface_InterfaceMismatch(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Interface_InterfaceMismatch_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public Interface_InterfaceMismatch(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Interface_InterfaceMismatch_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null argument yields a zero pointer, the same as in the base class's getCPtr.
        /// </summary>
        public static HandleRef getCPtr(Interface_InterfaceMismatch obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        ~Interface_InterfaceMismatch() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if ((this.swigCPtr.Handle != IntPtr.Zero)) {
                    if ((this.swigCMemOwn == true)) {
                        this.swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Interface_InterfaceMismatch(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // base.Dispose takes lock(this) again on the same thread; Monitor locks are
                // reentrant, so this does not block.
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Like the base constructors, this creates an owning wrapper and checks for a pending
        /// exception only after the chained constructor completes.
        /// </summary>
        public Interface_InterfaceMismatch() : this(OCCwrapCSharpPINVOKE.new_Interface_InterfaceMismatch__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Interface_InterfaceMismatch(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Interface_InterfaceMismatch__SWIG_1(theMessage), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Interface_InterfaceMismatch(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Interface_InterfaceMismatch__SWIG_2(theMessage, theStackTrace), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This static method hides the one in Interface_InterfaceError; the class named in the
        /// call decides which native function runs.
        /// </summary>
        public static string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.Interface_InterfaceMismatch_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
