/*
 * Wraps a native application object for C#. Each method passes the wrapped pointer to a matching
 * entry point in OCCwrapCSharpPINVOKE, then checks whether the native side left an exception
 * pending and rethrows it in managed code. Static helpers report the type name and the type
 * descriptor, and cast a general transient handle to this class.
 */
namespace OCC.AppStdL {
    using System;
    
    
    public class AppStdL_Application : OCC.TDocStd.TDocStd_Application {
        
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn tells the base wrapper whether disposing
        /// this object should also release the native one.
        /// </summary>
        public AppStdL_Application(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// The empty override means this class adds no cleanup of its own beyond what the base
        /// wrapper does.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Calls a separate native entry that takes no depth, instead of supplying a default depth
        /// on the managed side.
        /// </summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Hides the base DownCast. It always builds a new owning wrapper from whatever pointer the
        /// native cast returns, so the managed result is never null.
        /// </summary>
        public static new OCC.AppStdL.AppStdL_Application DownCast(OCC.Standard.Standard_Transient T) {
            AppStdL_Application ret = new OCC.AppStdL.AppStdL_Application(OCC.SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The native object is created inside the constructor chain, so the pending-exception
        /// check runs only after the base constructor has already wrapped the returned pointer.
        /// </summary>
        public AppStdL_Application() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppStdL_Application(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
    }
    
}
