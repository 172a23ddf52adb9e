/*
 * Wraps a native application object for managed code, giving access to its resources, name,
 * version, metadata lookup table, update notifications and JSON dump. Each member passes swigCPtr
 * and its arguments' native pointers to a matching entry in OCCwrapCSharpPINVOKE. It then checks
 * SWIGPendingException.Pending and rethrows any error the native side recorded, before returning.
 * Native results are wrapped in new managed instances, and all but one are flagged as owning their
 * native object.
 */
using System;

namespace OCC.CDM {
public class CDM_Application : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells the base wrapper whether this instance
  /// is responsible for that object; the getters and DownCast use this constructor.
  /// </summary>
  public CDM_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Wraps the pointer the native call returns in a fresh Resource_Manager, passing true as the
  /// ownership flag.
  /// </summary>
  public virtual OCC.Resource.Resource_Manager Resources() {
    OCC.Resource.Resource_Manager ret = new OCC.Resource.Resource_Manager(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_Resources(swigCPtr), true);
    // The check comes right after the native call, so a native failure throws here instead of
    // handing back a wrapper around an unusable result.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the document's native pointer is passed; pairing this with EndOfUpdate around an update
  /// is left to the caller.
  /// </summary>
  public virtual void BeginOfUpdate(CDM_Document aDocument) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_BeginOfUpdate(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The status flag is passed by value and the error string by its native pointer.
  /// </summary>
  public virtual void EndOfUpdate(CDM_Document aDocument, bool theStatus, OCC.TCollection.TCollection_ExtendedString ErrorString) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_EndOfUpdate(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument), theStatus, OCC.TCollection.TCollection_ExtendedString.getCPtr(ErrorString));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OCC.TCollection.TCollection_ExtendedString Name() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_AsciiString Version() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_Version(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CDM_MetaDataLookUpTable MetaDataLookUpTable() {
    // Unlike the other getters, this passes false as the ownership flag, so the returned table
    // wrapper is not marked as owning the native table.
    CDM_MetaDataLookUpTable ret = new CDM_MetaDataLookUpTable(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_MetaDataLookUpTable(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload hands theDepth to native code, while the overload below calls a separate native
  /// entry that takes no depth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native DownCast returns for T, with ownership set; 'new' hides the
  /// base DownCast so callers get a CDM_Application.
  /// </summary>
  public static new CDM_Application DownCast(OCC.Standard.Standard_Transient T) {
    CDM_Application ret = new CDM_Application(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance, and the returned Standard_Type wrapper owns its pointer.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Application_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
