/*
 * Wraps a native exception object from the domain-error family so .NET code can create, pass and
 * release it. The wrapper keeps its own handle beside the one the base class holds. Each public
 * constructor builds the native object and rethrows any pending native error. Dispose releases
 * this level and then hands off to the base.
 */
namespace OCC.GccEnt {
    using System;
    using System.Runtime.InteropServices;
    
    public class GccEnt_BadQualifier : OCC.Standard.Standard_DomainError {
        /// <summary>
        /// Handle to the native object typed as this class. The base gets the upcast pointer
        /// instead, so each level reaches the same native object through its own handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// The pointer is upcast for the base but stored here unchanged. cMemoryOwn goes only to
        /// the base, which keeps the swigCMemOwn flag that Dispose reads below.
        /// </summary>
        public GccEnt_BadQualifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_BadQualifier_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public GccEnt_BadQualifier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_BadQualifier_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper yields a zero handle instead of throwing, so null can be forwarded to
        /// native calls.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(GccEnt_BadQualifier obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~GccEnt_BadQualifier() {
            Dispose();
        }
        
        public override void Dispose() {
            // The lock serializes concurrent calls, and after the first call the handle is zero,
            // so deletion is skipped. Clearing swigCMemOwn before the delete stops a second
            // release. base.Dispose then runs, still under the lock.
            lock(this) {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GccEnt_BadQualifier(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Each public constructor asks the native side for a new object and takes ownership of it
        /// (true). Any exception left pending by the native call is thrown before the caller gets
        /// the wrapper.
        /// </summary>
        public GccEnt_BadQualifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GccEnt_BadQualifier__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GccEnt_BadQualifier(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GccEnt_BadQualifier__SWIG_1(theMessage), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GccEnt_BadQualifier(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GccEnt_BadQualifier__SWIG_2(theMessage, theStackTrace), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The new modifier hides the base class's static of the same name, so the result depends
        /// on the type the call names.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GccEnt_BadQualifier_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
