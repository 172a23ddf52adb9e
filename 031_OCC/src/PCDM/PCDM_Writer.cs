/*
 * Exposes the native base class for writing persistent documents. Four virtual Write overloads
 * pass a document and either a file name or an opaque native stream, with or without a progress
 * range, to matching native entry points. Derived wrappers such as PCDM_StorageDriver override
 * them to use their own entry points. After each native call a pending exception is checked and
 * rethrown, so native failures appear as managed exceptions. The static type helpers hide the
 * Standard_Transient ones.
 */
namespace OCC.PCDM {
    using OCC.CDM;
    using OCC.Message;
    using OCC.Standard;
    using OCC.SWIG;
    using OCC.TCollection;
    using System;
    
    
    /// <summary>
    /// Root class for persistent model file writing.
    /// </summary>
    public class PCDM_Writer : OCC.Standard.Standard_Transient {
        /// <summary>
        /// DownCast and subclass constructors pass the pointer through here; cMemoryOwn decides
        /// whether this wrapper owns it.
        /// </summary>
        public PCDM_Writer(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(cPtr, cMemoryOwn) {
        }
        
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Virtual so a derived wrapper can route the same call to its own native entry point;
        /// which entry point runs depends on the managed wrapper's class.
        /// </summary>
        public virtual void Write(OCC.CDM.CDM_Document aDocument, OCC.TCollection.TCollection_ExtendedString aFileName, OCC.Message.Message_ProgressRange theRange) {
            OCCwrapCSharpPINVOKE.PCDM_Writer_Write__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), OCC.Message.Message_ProgressRange.getCPtr(theRange));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void Write(OCC.CDM.CDM_Document aDocument, OCC.TCollection.TCollection_ExtendedString aFileName) {
            OCCwrapCSharpPINVOKE.PCDM_Writer_Write__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Only the opaque stream's raw pointer is forwarded, together with the document pointer
        /// and the progress range.
        /// </summary>
        public virtual void Write(OCC.CDM.CDM_Document theDocument, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, OCC.Message.Message_ProgressRange theRange) {
            OCCwrapCSharpPINVOKE.PCDM_Writer_Write__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), OCC.Message.Message_ProgressRange.getCPtr(theRange));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void Write(OCC.CDM.CDM_Document theDocument, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCCwrapCSharpPINVOKE.PCDM_Writer_Write__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public new static string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.PCDM_Writer_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public new static PCDM_Writer DownCast(OCC.Standard.Standard_Transient T) {
            // Always builds a PCDM_Writer wrapper, never a subclass one, so Write on the result
            // goes through this class's entry points rather than a derived driver's overrides.
            PCDM_Writer ret = new PCDM_Writer(OCCwrapCSharpPINVOKE.PCDM_Writer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public new static OCC.Standard.Standard_Type TypeOf() {
            // Static and declared new, so PCDM_Writer.TypeOf and PCDM_StorageDriver.TypeOf are
            // chosen at compile time by the class named in the call.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.PCDM_Writer_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
