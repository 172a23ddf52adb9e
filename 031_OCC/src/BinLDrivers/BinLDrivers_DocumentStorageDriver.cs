/*
 * Stores a whole document in binary form, either to a named file or to a native output stream, by
 * wrapping a native driver that extends PCDM_StorageDriver. The four Write overrides cover file
 * name or stream, each with or without a progress range, and each calls its own entry point, so a
 * call through a PCDM_StorageDriver reference ends up here. Every method forwards swigCPtr and its
 * arguments' native pointers and then rethrows any pending native error. Sections registered with
 * AddSection, the attribute driver table and the quick-part check are also handled by the native
 * driver.
 */
namespace OCC.BinLDrivers {
  public class BinLDrivers_DocumentStorageDriver : OCC.PCDM.PCDM_StorageDriver {
    /// <summary>
    /// The pointer and ownership flag go to the base constructor unchanged.
    /// </summary>
    public BinLDrivers_DocumentStorageDriver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override: this class releases nothing of its own here.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates a new native storage driver owned by this wrapper.
    /// </summary>
    public BinLDrivers_DocumentStorageDriver() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinLDrivers_DocumentStorageDriver(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theDocument is passed through Standard_Transient.getCPtr and the file name through
    /// TCollection_ExtendedString.getCPtr; a null argument reaches native code as a zero pointer.
    /// </summary>
    public override void Write(OCC.CDM.CDM_Document theDocument, OCC.TCollection.TCollection_ExtendedString theFileName, OCC.Message.Message_ProgressRange theRange) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_Write__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(theFileName), OCC.Message.Message_ProgressRange.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same target as above but without a progress range.
    /// </summary>
    public override void Write(OCC.CDM.CDM_Document theDocument, OCC.TCollection.TCollection_ExtendedString theFileName) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_Write__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TCollection.TCollection_ExtendedString.getCPtr(theFileName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream variant: theOStream's native pointer is passed in place of a file name.
    /// </summary>
    public override void Write(OCC.CDM.CDM_Document theDocument, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, OCC.Message.Message_ProgressRange theRange) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_Write__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), OCC.Message.Message_ProgressRange.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream variant without a progress range.
    /// </summary>
    public override void Write(OCC.CDM.CDM_Document theDocument, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_Write__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// An instance method, unlike the static BinDrivers.AttributeDrivers; the returned handle
    /// wrapper owns its native handle.
    /// </summary>
    public virtual OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t AttributeDrivers(OCC.Message.Message_Messenger theMsgDriver) {
      OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_AttributeDrivers(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMsgDriver)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// isPostRead is passed unchanged with the section name's native pointer.
    /// </summary>
    public void AddSection(OCC.TCollection.TCollection_AsciiString theName, bool isPostRead) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_AddSection__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theName), isPostRead);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits isPostRead and calls its own entry point.
    /// </summary>
    public void AddSection(OCC.TCollection.TCollection_AsciiString theName) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_AddSection__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theVersion is passed as a plain int, and the answer comes from the native driver on each
    /// call.
    /// </summary>
    public bool IsQuickPart(int theVersion) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_IsQuickPart(swigCPtr, theVersion);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The name string comes from the native layer; no instance is needed.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The cast result is wrapped with ownership true, so disposing it releases that native
    /// reference.
    /// </summary>
    public static BinLDrivers_DocumentStorageDriver DownCast(OCC.Standard.Standard_Transient T) {
      BinLDrivers_DocumentStorageDriver ret = new BinLDrivers_DocumentStorageDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned type descriptor is owned by the caller's wrapper.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentStorageDriver_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
