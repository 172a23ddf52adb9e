/*
 * Exposes a native storage driver to managed code by forwarding every member to a native entry
 * point with the wrapped object's pointer, then raising any exception the native side left
 * pending. The four Write overloads override the writer's, so calls through a PCDM_Writer
 * reference holding this class still reach the driver's entry points. Format, error flag and store
 * status are kept only in the native object: the Set and Get pairs read and write them there, and
 * the wrapper holds no managed copy.
 */
namespace OCC.PCDM {
    using OCC.CDM;
    using OCC.Message;
    using OCC.Standard;
    using OCC.SWIG;
    using OCC.TCollection;
    using System;
    
    
    /// <summary>
    /// Defines a protocol for a storage driver, which implements a file format exchanged with external interfaces.
    /// <br />Library: PCDM.
    /// <br />An instance of StorageDriver can be used to write a valid CSF Document to an external file or stream.
    /// <br />This file specifies the document in a particular format. Each driver defines an associated format. <br />PCDM_StorageDriver inherits PCDM_Writer. <br />It is itself inherited by the defining classes of drivers of formats.
    /// </summary>
    public class PCDM_StorageDriver : PCDM_Writer {
        /// <summary>
        /// cMemoryOwn tells the base wrapper whether this instance owns the native pointer;
        /// DownCast and the parameterless constructor both pass true.
        /// </summary>
        public PCDM_StorageDriver(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Empty override, so this class adds no disposal steps of its own.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// The document and file name are passed as raw pointers taken from their wrappers,
        /// together with the progress range.
        /// </summary>
        public override void Write(OCC.CDM.CDM_Document aDocument, OCC.TCollection.TCollection_ExtendedString aFileName, OCC.Message.Message_ProgressRange theRange) {
            OCCwrapCSharpPINVOKE.PCDM_StorageDriver_Write__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), OCC.Message.Message_ProgressRange.getCPtr(theRange));
            // Errors from the native call are recorded as a pending exception and raised here only
            // after the call returns; every member below repeats this check.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void Write(OCC.CDM.CDM_Document aDocument, OCC.TCollection.TCollection_ExtendedString aFileName) {
            OCCwrapCSharpPINVOKE.PCDM_StorageDriver_Write__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The stream is an opaque native pointer wrapper, so a .NET Stream cannot be passed here.
        /// </summary>
        public override void Write(OCC.CDM.CDM_Document theDocument, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, OCC.Message.Message_ProgressRange theRange) {
            OCCwrapCSharpPINVOKE.PCDM_StorageDriver_Write__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), OCC.Message.Message_ProgressRange.getCPtr(theRange));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void Write(OCC.CDM.CDM_Document theDocument, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCCwrapCSharpPINVOKE.PCDM_StorageDriver_Write__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Only the string's native pointer is passed; GetFormat reads the value back from the
        /// native driver.
        /// </summary>
        public void SetFormat(OCC.TCollection.TCollection_ExtendedString aformat) {
            OCCwrapCSharpPINVOKE.PCDM_StorageDriver_SetFormat(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aformat));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OCC.TCollection.TCollection_ExtendedString GetFormat() {
            // The returned string is wrapped with ownership set to true, so this managed object
            // owns the native string.
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.PCDM_StorageDriver_GetFormat(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsError() {
            bool ret = OCCwrapCSharpPINVOKE.PCDM_StorageDriver_IsError(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void SetIsError(bool theIsError) {
            OCCwrapCSharpPINVOKE.PCDM_StorageDriver_SetIsError(swigCPtr, theIsError);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public PCDM_StoreStatus GetStoreStatus() {
            // The native int is cast to PCDM_StoreStatus without a range check, so an unlisted
            // value still yields an enum value.
            PCDM_StoreStatus ret = (PCDM_StoreStatus)OCCwrapCSharpPINVOKE.PCDM_StorageDriver_GetStoreStatus(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void SetStoreStatus(PCDM_StoreStatus theStoreStatus) {
            // The enum goes over as its int value, the reverse of the cast in GetStoreStatus.
            OCCwrapCSharpPINVOKE.PCDM_StorageDriver_SetStoreStatus(swigCPtr, (int)theStoreStatus);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Declared new and static, so the class named at the call decides which type name is
        /// returned, not an object's runtime type.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.PCDM_StorageDriver_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public new static PCDM_StorageDriver DownCast(OCC.Standard.Standard_Transient T) {
            // A new owning wrapper is created on every call, so the result is never a null
            // reference and a failed cast must be judged from the wrapped pointer.
            PCDM_StorageDriver ret = new PCDM_StorageDriver(OCCwrapCSharpPINVOKE.PCDM_StorageDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.PCDM_StorageDriver_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Creates a native driver and takes ownership of it; the pending-exception check runs only
        /// after the base constructors have stored the pointer.
        /// </summary>
        public PCDM_StorageDriver() : 
                this(OCCwrapCSharpPINVOKE.new_PCDM_StorageDriver(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
