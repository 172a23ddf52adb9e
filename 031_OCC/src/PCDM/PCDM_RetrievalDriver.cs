/*
 * Extends the reader wrapper with a format string, so a driver keeps every Read overload and
 * GetStatus from PCDM_Reader and adds SetFormat and GetFormat. Each method still forwards to a
 * native call and then rethrows any pending native exception. DownCast and TypeOf here hide the
 * reader's static methods, so callers must name this class to get the driver type.
 */
namespace OCC.PCDM {

public class PCDM_RetrievalDriver : PCDM_Reader {
  public PCDM_RetrievalDriver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    // force compile error if Standard_Transient is not a subclass
    checkTransientInheritance();
  }

  /// <summary>
  /// The format is handed over as a native string pointer, and this wrapper does not keep the
  /// managed aformat object.
  /// </summary>
  public void SetFormat(OCC.TCollection.TCollection_ExtendedString aformat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_RetrievalDriver_SetFormat(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aformat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_ExtendedString GetFormat() {
    // The returned native string is wrapped with ownership set, so disposing the result releases
    // that native string; each call makes a new wrapper.
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_RetrievalDriver_GetFormat(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_RetrievalDriver_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new PCDM_RetrievalDriver DownCast(OCC.Standard.Standard_Transient T) {
    PCDM_RetrievalDriver ret = new OCC.PCDM.PCDM_RetrievalDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_RetrievalDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_RetrievalDriver_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
