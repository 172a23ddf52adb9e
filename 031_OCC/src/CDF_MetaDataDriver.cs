/*
 * Wraps a native CDF_MetaDataDriver, a Standard_Transient, and exposes its operations as methods
 * that forward to native entry points. These cover finding documents by folder, name and version,
 * building names and metadata for documents, and recording dependencies and references between
 * metadata. Each method passes this object's pointer and its arguments' pointers, rethrows any
 * exception the native side left pending, then wraps any returned object in a new wrapper that
 * owns it. The two-argument Find and MetaData overloads are not virtual and call native entry
 * points separate from the three-argument forms. get_type_name, TypeOf and DownCast are static and
 * do not need an instance.
 */
namespace OCC {
namespace CDF {

public class CDF_MetaDataDriver : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Ownership handling is left to the Standard_Transient base.
  /// </summary>
  public CDF_MetaDataDriver(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private and only forwards to checkTransientInheritance from the base class.
  /// </summary>
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public virtual bool HasVersionCapability() {
    // The answer comes from the native driver; this method adds only the pending-exception check.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_HasVersionCapability(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void CreateDependsOn(OCC.CDM.CDM_MetaData aFirstData, OCC.CDM.CDM_MetaData aSecondData) {
    // Both metadata arguments are converted through Standard_Transient.getCPtr, their shared base
    // class.
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_CreateDependsOn(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFirstData), OCC.Standard.Standard_Transient.getCPtr(aSecondData));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CreateReference(OCC.CDM.CDM_MetaData aFrom, OCC.CDM.CDM_MetaData aTo, int aReferenceIdentifier, int aToDocumentVersion) {
    // aReferenceIdentifier and aToDocumentVersion are passed to the native call unchanged.
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_CreateReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFrom), OCC.Standard.Standard_Transient.getCPtr(aTo), aReferenceIdentifier, aToDocumentVersion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool HasVersion(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName) {
    // The folder and name are passed as native ExtendedString pointers, and the result comes from
    // the native driver.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_HasVersion(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_ExtendedString BuildFileName(OCC.CDM.CDM_Document aDocument) {
    // The returned name is a new owned string wrapper, freed on its own Dispose.
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_BuildFileName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_ExtendedString SetName(OCC.CDM.CDM_Document aDocument, OCC.TCollection.TCollection_ExtendedString aName) {
    // Returns a new owned string; whatever the native call does to aDocument happens on the native
    // side.
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Find(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aVersion) {
    // Virtual three-argument form. It is separate from the non-virtual two-argument Find, which
    // calls its own native entry point.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HasReadPermission(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aVersion) {
    // Read permission is decided by the native driver for the given folder, name and version.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_HasReadPermission(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.CDM.CDM_MetaData MetaData(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aVersion) {
    // Wraps the returned metadata with ownership, so each call yields an independent wrapper.
    OCC.CDM.CDM_MetaData ret = new OCC.CDM.CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_MetaData__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.CDM.CDM_MetaData LastVersion(OCC.CDM.CDM_MetaData aMetaData) {
    // Returns an owned wrapper for the metadata the native side reports as the latest version of
    // aMetaData.
    OCC.CDM.CDM_MetaData ret = new OCC.CDM.CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_LastVersion(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMetaData)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.CDM.CDM_MetaData CreateMetaData(OCC.CDM.CDM_Document aDocument, OCC.TCollection.TCollection_ExtendedString aFileName) {
    // The new metadata comes back owned by the caller's wrapper.
    OCC.CDM.CDM_MetaData ret = new OCC.CDM.CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_CreateMetaData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool FindFolder(OCC.TCollection.TCollection_ExtendedString aFolder) {
    // Only the folder string's pointer is sent; the lookup happens natively.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_FindFolder(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_ExtendedString DefaultFolder() {
    // Each call allocates a new owned string wrapper, even when the folder value does not change.
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_DefaultFolder(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.PCDM.PCDM_ReferenceIterator ReferenceIterator(OCC.Message.Message_Messenger theMessageDriver) {
    // The messenger is passed by its Standard_Transient pointer. The returned iterator is owned
    // and deleted on its Dispose.
    OCC.PCDM.PCDM_ReferenceIterator ret = new OCC.PCDM.PCDM_ReferenceIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_ReferenceIterator(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMessageDriver)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Find(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName) {
    // Two-argument overload. It is not virtual, so a subclass override of the three-argument Find
    // does not change it.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.CDM.CDM_MetaData MetaData(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName) {
    // Non-virtual two-argument overload with its own native entry point, wrapped with ownership
    // like the three-argument form.
    OCC.CDM.CDM_MetaData ret = new OCC.CDM.CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_MetaData__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new System.String get_type_name() {
    // Declared with new to hide the base class version, so the result depends on the static type
    // used to call it.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.CDF.CDF_MetaDataDriver DownCast(OCC.Standard.Standard_Transient T) {
    // The result is always a new wrapper object and never null in C#, whatever pointer the native
    // cast returns. Test the wrapped pointer instead of the reference.
    OCC.CDF.CDF_MetaDataDriver ret = new OCC.CDF.CDF_MetaDataDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Static and hidden with new like get_type_name. It returns an owned wrapper for the native
    // type descriptor.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_MetaDataDriver_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
