namespace OCC.IGESControl {
    using System;
    using OCC.SWIG;
    
    /// <summary>&lt;div rendertype="markdown"&gt;
    /// This class allows  the loading of the IGES processor (Reader and Writer) and provides
    /// methods  withhout the necessity of passing its name as the procedure.
    /// &lt;/div&gt;</summary>
    public class IGESControl_Controller : OCC.XSControl.XSControl_Controller {
        
        /// <summary>
        /// Wraps an existing native controller; when cMemoryOwn is true this wrapper takes
        /// responsibility for releasing the native object.
        /// </summary>
        public IGESControl_Controller(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        protected override void disposeUnused() {
    }
    
    /// <summary>
    /// Confirms through the base class that the native object belongs to the transient-handle
    /// hierarchy.
    /// </summary>
    private void ensureTransientInheritance() 
        {
            base.checkTransientInheritance();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Creation of a Controller automatically applies the Init function  it does not need
        /// to be called again.
        /// &lt;/div&gt;</summary>
        public IGESControl_Controller(bool modefnes) : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Controller__SWIG_0(modefnes), true) {
            // Native errors are queued rather than thrown across the interop boundary, so every
            // call checks for a pending exception right after returning.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IGESControl_Controller() : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Controller__SWIG_1(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Initializes the Controller, the Reading or the Writing way.
        /// &lt;/div&gt;</summary>
        public static bool Init() {
            // Static call that acts on the native side only; the returned flag reports whether
            // initialisation succeeded.
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Controller_Init();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.IGESControl_Controller_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new IGESControl_Controller DownCast(OCC.Standard.Standard_Transient T) {
            // The result is a new owning wrapper even when the cast fails, so callers should check
            // its handle instead of testing it for null.
            IGESControl_Controller ret = new IGESControl_Controller(OCCwrapCSharpPINVOKE.IGESControl_Controller_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new OCC.Standard.Standard_Type TypeOf() {
            // Each call builds a fresh owning wrapper around the type descriptor.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.IGESControl_Controller_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
