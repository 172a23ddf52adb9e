/*
 * Wraps a native iterator that is built around a Message_Messenger supplied at construction.
 * LoadReferences hands a document, its metadata, the application and a flag to native code in a
 * single call, and Init takes metadata alone. Neither method returns anything. Their results
 * therefore exist only inside native objects, or as an exception thrown by the pending-exception
 * check after each call.
 */
namespace OCC.PCDM {

public class PCDM_ReferenceIterator : OCC.Standard.Standard_Transient {
  public PCDM_ReferenceIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    // force compile error if Standard_Transient is not a subclass
    checkTransientInheritance();
  }

  /// <summary>
  /// The messenger is passed as a raw native pointer, and the new wrapper takes ownership of the
  /// iterator it creates.
  /// </summary>
  public PCDM_ReferenceIterator(OCC.Message.Message_Messenger theMessageDriver) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_ReferenceIterator(OCC.Standard.Standard_Transient.getCPtr(theMessageDriver)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All four arguments go across in one call, and no managed field keeps them. This wrapper
  /// therefore holds no reference that keeps aDocument, aMetaData or anApplication alive.
  /// </summary>
  public void LoadReferences(OCC.CDM.CDM_Document aDocument, OCC.CDM.CDM_MetaData aMetaData, OCC.CDM.CDM_Application anApplication, bool UseStorageConfiguration) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReferenceIterator_LoadReferences(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), OCC.Standard.Standard_Transient.getCPtr(aMetaData), OCC.Standard.Standard_Transient.getCPtr(anApplication), UseStorageConfiguration);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the metadata, unlike LoadReferences, and like it reports nothing back except
  /// through a thrown exception.
  /// </summary>
  public virtual void Init(OCC.CDM.CDM_MetaData aMetaData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReferenceIterator_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMetaData));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReferenceIterator_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new PCDM_ReferenceIterator DownCast(OCC.Standard.Standard_Transient T) {
    PCDM_ReferenceIterator ret = new OCC.PCDM.PCDM_ReferenceIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReferenceIterator_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_ReferenceIterator_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
