/*
 * Exposes a native binary document reader as a managed subclass of the PCDM retrieval driver. Five
 * Read overrides forward to separate native entry points. Three take a file name, a target
 * document and an application, with an optional reader filter and then an optional progress range.
 * The other two read from a native input stream plus storage data. AttributeDrivers returns a
 * native attribute driver table handle. The static members give the native type name, the type
 * descriptor and a downcast. Every call passes each argument's native pointer and rethrows any
 * pending native exception before returning.
 */
namespace OCC.BinLDrivers {
using System;

public class BinLDrivers_DocumentRetrievalDriver : OCC.PCDM.PCDM_RetrievalDriver {
  /// <summary>
  /// DownCast and the parameterless constructor use this to wrap an existing pointer; the ownership
  /// flag goes to the base wrapper.
  /// </summary>
  public BinLDrivers_DocumentRetrievalDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native reader is created and owned through the chained constructor before the pending
  /// exception check runs.
  /// </summary>
  public BinLDrivers_DocumentRetrievalDriver() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinLDrivers_DocumentRetrievalDriver(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the longest file-based form. The overloads below drop the progress range, then the
  /// filter, and each one calls its own native function, so no defaults are filled in here.
  /// </summary>
  public override void Read(OCC.TCollection.TCollection_ExtendedString theFileName, OCC.CDM.CDM_Document theNewDocument, OCC.CDM.CDM_Application theApplication, OCC.PCDM.PCDM_ReaderFilter theFilter, OCC.Message.Message_ProgressRange theProgress) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFileName), OCC.Standard.Standard_Transient.getCPtr(theNewDocument), OCC.Standard.Standard_Transient.getCPtr(theApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Read(OCC.TCollection.TCollection_ExtendedString theFileName, OCC.CDM.CDM_Document theNewDocument, OCC.CDM.CDM_Application theApplication, OCC.PCDM.PCDM_ReaderFilter theFilter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFileName), OCC.Standard.Standard_Transient.getCPtr(theNewDocument), OCC.Standard.Standard_Transient.getCPtr(theApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the shortest form: only the file name, the document to fill and the application are
  /// passed to the native side.
  /// </summary>
  public override void Read(OCC.TCollection.TCollection_ExtendedString theFileName, OCC.CDM.CDM_Document theNewDocument, OCC.CDM.CDM_Application theApplication) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFileName), OCC.Standard.Standard_Transient.getCPtr(theNewDocument), OCC.Standard.Standard_Transient.getCPtr(theApplication));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form reads from an already open native stream together with storage data into theDoc,
  /// instead of opening a file by name.
  /// </summary>
  public override void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t theStorageData, OCC.CDM.CDM_Document theDoc, OCC.CDM.CDM_Application theApplication, OCC.PCDM.PCDM_ReaderFilter theFilter, OCC.Message.Message_ProgressRange theProgress) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_Read__SWIG_3(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t.getCPtr(theStorageData), OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.Standard.Standard_Transient.getCPtr(theApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the stream form above, but without a progress range.
  /// </summary>
  public override void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t theStorageData, OCC.CDM.CDM_Document theDoc, OCC.CDM.CDM_Application theApplication, OCC.PCDM.PCDM_ReaderFilter theFilter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_Read__SWIG_4(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t.getCPtr(theStorageData), OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.Standard.Standard_Transient.getCPtr(theApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the static BinLDrivers.AttributeDrivers, this one is an instance method and virtual.
  /// The result wrapper owns the returned native handle.
  /// </summary>
  public virtual OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t AttributeDrivers(OCC.Message.Message_Messenger theMsgDriver) {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_AttributeDrivers(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMsgDriver)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the native type name as a managed string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always a new owning wrapper built with new, so it is never null, even when the
  /// native downcast yields a zero pointer.
  /// </summary>
  public static BinLDrivers_DocumentRetrievalDriver DownCast(OCC.Standard.Standard_Transient T) {
    BinLDrivers_DocumentRetrievalDriver ret = new BinLDrivers_DocumentRetrievalDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the native type descriptor for this class.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentRetrievalDriver_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
