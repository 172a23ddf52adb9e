namespace OCC.IGESControl {
    
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    
    /// <summary>&lt;div rendertype="markdown"&gt;
    /// Set the transferring IGES entities
    /// As a Tranfer Reader : IGES File -&gt; (IGES Model) -&gt; CASCADE   &lt;br&gt;
    /// Requires an IGESController which :
    /// - creates a IGESModel, sets a protocol for interpreting it,   &lt;br&gt;
    /// - defines  a HGraph which works on the IGES Norm    &lt;br&gt;
    /// - provides this graph with a Normative Actor for IGES Files &lt;br&gt;
    /// The Copy of resulting entities (in recognition phase) is performed with
    /// the free creation phase (which copies whatever you ask)
    /// &lt;/div&gt;</summary>
    public class IGESControl_Reader : OCC.XSControl.XSControl_Reader {
        /// <summary>
        /// Holds the pointer to this derived native object, kept apart from the upcast pointer that
        /// the base class stores.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The base class receives the upcast pointer, which may differ from cPtr, so both pointers
        /// are kept.
        /// </summary>
        public IGESControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.IGESControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public IGESControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.IGESControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(IGESControl_Reader obj) {
            // A null reader maps to a zero handle, so native code receives a null pointer instead
            // of the call failing in managed code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The finalizer runs the same Dispose path, so native memory is freed even when Dispose is
        /// never called.
        /// </summary>
        ~IGESControl_Reader() {
            Dispose();
        }
        
        public override void Dispose() {
            // The lock stops a finalizer and an explicit Dispose from both deleting the same
            // native object.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // Clearing the ownership flag before deleting means a second call can never
                    // free the object twice.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_IGESControl_Reader(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned it, so later calls
                    // see a disposed object.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // The base wrapper is disposed after this one, so the derived native object is
                // handled first.
                base.Dispose();
            }
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Creates a blanck reader
        /// &lt;/div&gt;</summary>
        public IGESControl_Reader() : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Reader__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Creates a Reader tuned with a WorkSession.
        /// If scratch is True (D), clears already loaded file
        /// &lt;br&gt;
        /// Else, keeps already prepared data, in order to add to them
        /// &lt;/div&gt;</summary>
        public IGESControl_Reader(OCC.XSControl.XSControl_WorkSession WS, bool scratch) : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Reader__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(WS), scratch), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IGESControl_Reader(OCC.XSControl.XSControl_WorkSession WS) : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Reader__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(WS)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Sets the -read visible- mode
        /// &lt;/div&gt;</summary>
        public void SetReadVisible(bool ReadRoot) {
            // The flag is stored on the native reader and is expected to influence later
            // transfers, not the data already transferred.
            OCCwrapCSharpPINVOKE.IGESControl_Reader_SetReadVisible(swigCPtr, ReadRoot);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Returns the -read visible- mode
        /// &lt;/div&gt;</summary>
        public bool GetReadVisible() {
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Reader_GetReadVisible(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Returns the model as a IGESModel. It can then be consulted (header,
        /// product)
        /// &lt;/div&gt;</summary>
        public new OCC.IGESData.IGESData_IGESModel IGESModel() {
            // Each call returns a new owning wrapper around the reader's current model.
            OCC.IGESData.IGESData_IGESModel ret = new OCC.IGESData.IGESData_IGESModel(OCCwrapCSharpPINVOKE.IGESControl_Reader_IGESModel(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
