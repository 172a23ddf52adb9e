/*
 * Wraps a native reader that loads an IGES file and puts its contents into a TDocStd_Document,
 * with switches for colour, name and layer mode. Each constructor gets a native pointer and passes
 * an upcast copy to the inherited IGESControl_Reader wrapper. It keeps the unconverted pointer in
 * swigCPtr for its own calls. Every method hands swigCPtr and its converted arguments to a native
 * entry point, then rethrows any pending native exception before returning. Dispose frees the
 * native object only when this wrapper owns it, then disposes the base part.
 */
namespace OCC.IGESCAFControl {
    
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    
    /// <summary>&lt;div rendertype="markdown"&gt;
    /// Provides a tool to read IGES file and put it into document
    /// &lt;/div&gt;</summary>
    public class IGESCAFControl_Reader : OCC.IGESControl.IGESControl_Reader {
        /// <summary>
        /// Pointer in this class's own type, used for every native call here; the base wrapper
        /// holds the upcast form of the same object.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The pointer is upcast by a native helper before reaching the base constructor, because
        /// the base expects a pointer of its own type; cMemoryOwn goes to the base and becomes the
        /// swigCMemOwn flag that Dispose checks.
        /// </summary>
        public IGESCAFControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Same as the two-argument form, except that Parent is also forwarded to the base
        /// constructor.
        /// </summary>
        public IGESCAFControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(IGESCAFControl_Reader obj) {
            // A null wrapper maps to a zero handle, so native entry points get a null pointer
            // instead of the call failing with a NullReferenceException here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~IGESCAFControl_Reader() {
            // The finalizer goes through Dispose, so an owned native reader is still released if
            // callers never dispose it.
            Dispose();
        }
        
        public override void Dispose() {
            // The lock serializes an explicit Dispose with the finalizer or another Dispose on the
            // same instance.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // The ownership flag is cleared before the delete call, so a repeated Dispose
                    // cannot free the same native object twice; non-owning wrappers only drop the
                    // pointer.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_IGESCAFControl_Reader(swigCPtr);
                    }
                    // A zero handle makes any later Dispose skip the native branch entirely.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // The base part is disposed on every call, including when this wrapper's handle
                // was already zero.
                base.Dispose();
            }
        }
        
        /// <summary>
        /// The wrapper owns the reader created here (true), so Dispose or the finalizer deletes it.
        /// </summary>
        public IGESCAFControl_Reader() : 
                this(OCCwrapCSharpPINVOKE.new_IGESCAFControl_Reader__SWIG_0(), true) {
            // Native failures are recorded as pending rather than thrown across the call; this
            // check turns them into a .NET exception after the object is fully constructed.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// theWS goes through Standard_Transient.getCPtr, so a null session reaches native code as
        /// a zero pointer; FromScratch is forwarded unchanged.
        /// </summary>
        public IGESCAFControl_Reader(OCC.XSControl.XSControl_WorkSession theWS, bool FromScratch) : 
                this(OCCwrapCSharpPINVOKE.new_IGESCAFControl_Reader__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theWS), FromScratch), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IGESCAFControl_Reader(OCC.XSControl.XSControl_WorkSession theWS) : 
                this(OCCwrapCSharpPINVOKE.new_IGESCAFControl_Reader__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theWS)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Translate all transferable roots from the session and put a result into the document
        /// &lt;/div&gt;</summary>
        public bool Transfer(OCC.TDocStd.TDocStd_Document theDoc, OCC.Message.Message_ProgressRange theProgress) {
            // The document and progress range are converted to native handles; the bool result is
            // returned only when no native exception is pending.
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_Transfer__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Translate all transferable roots from the session and put a result into the document
        /// &lt;/div&gt;</summary>
        public bool Transfer(OCC.TDocStd.TDocStd_Document theDoc) {
            // Same transfer without a progress range; it calls a separate native entry point
            // rather than passing an empty range.
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_Transfer__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// User-friendly file reader
        /// &lt;/div&gt;</summary>
        public bool Perform(OCC.TCollection.TCollection_AsciiString theFileName, OCC.TDocStd.TDocStd_Document theDoc, OCC.Message.Message_ProgressRange theProgress) {
            // The file name goes as a native AsciiString handle; the native bool result is
            // returned unchanged once the pending-exception check passes.
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_Perform__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName), OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        // C++ original is Perform(const TCollection_AsciiString& theFileName; const opencascade::handle<TDocStd_Document>& theDoc)
        public bool Perform(OCC.TCollection.TCollection_AsciiString theFileName, OCC.TDocStd.TDocStd_Document theDoc) {
            // Overload without a progress range, calling its own native entry point.
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_Perform__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName), OCC.Standard.Standard_Transient.getCPtr(theDoc));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// The same as Perform for TCollection_AsciiString
        /// &lt;/div&gt;</summary>
        public bool Perform(string theFileName, OCC.TDocStd.TDocStd_Document theDoc, OCC.Message.Message_ProgressRange theProgress) {
            // The .NET string is handed straight to the interop layer for marshalling, with no
            // AsciiString wrapper.
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_Perform__SWIG_2(swigCPtr, theFileName, OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        // C++ original is Perform(const char* theFileName; const opencascade::handle<TDocStd_Document>& theDoc)
        public bool Perform(string theFileName, OCC.TDocStd.TDocStd_Document theDoc) {
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_Perform__SWIG_3(swigCPtr, theFileName, OCC.Standard.Standard_Transient.getCPtr(theDoc));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// set Colormode
        /// &lt;/div&gt;</summary>
        public void SetColorMode(bool theMode) {
            // The mode is stored on the native reader behind swigCPtr, and GetColorMode reads it
            // back from that same object.
            OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_SetColorMode(swigCPtr, theMode);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// get Colormode
        /// &lt;/div&gt;</summary>
        public bool GetColorMode() {
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_GetColorMode(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// set NameMode
        /// &lt;/div&gt;</summary>
        public void SetNameMode(bool theMode) {
            // Pairs with GetNameMode; both act on the native reader behind swigCPtr.
            OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_SetNameMode(swigCPtr, theMode);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// get NameMode
        /// &lt;/div&gt;</summary>
        public bool GetNameMode() {
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_GetNameMode(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// set LayerMode
        /// &lt;/div&gt;</summary>
        public void SetLayerMode(bool theMode) {
            // Pairs with GetLayerMode; both act on the native reader behind swigCPtr.
            OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_SetLayerMode(swigCPtr, theMode);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// get LayerMode
        /// &lt;/div&gt;</summary>
        public bool GetLayerMode() {
            // Returns the layer mode held by the native reader, after the same pending-exception
            // check as every other call.
            bool ret = OCCwrapCSharpPINVOKE.IGESCAFControl_Reader_GetLayerMode(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
