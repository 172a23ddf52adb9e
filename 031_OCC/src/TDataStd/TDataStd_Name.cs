/*
 * Exposes a native string attribute derived from TDataStd_GenericExtString to C#, forwarding each
 * call to its own OCCwrapCSharpPINVOKE entry point and then rethrowing any pending native
 * exception. The static Set overloads take a TDF_Label and a string and return a new wrapper,
 * while the instance Set and SetID overrides act on the attribute already bound to swigCPtr.
 */
namespace OCC.TDataStd {
    using System;
    
public class TDataStd_Name : TDataStd_GenericExtString {
    public TDataStd_Name(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {checkTransientInheritance();}

  /// <summary>
  /// The string crosses the boundary as its native TCollection_ExtendedString pointer, and the
  /// result is wrapped in a new object with cMemoryOwn set to true.
  /// </summary>
  public static TDataStd_Name Set(OCC.TDF.TDF_Label label, OCC.TCollection.TCollection_ExtendedString arg1) {
    TDataStd_Name ret = new TDataStd_Name(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(label), OCC.TCollection.TCollection_ExtendedString.getCPtr(arg1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, with a GUID pointer placed before the string; arg2 is that string.
  /// </summary>
  public static TDataStd_Name Set(OCC.TDF.TDF_Label label, OCC.Standard.Standard_GUID guid, OCC.TCollection.TCollection_ExtendedString arg2) {
    TDataStd_Name ret = new TDataStd_Name(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(label), OCC.Standard.Standard_GUID.getCPtr(guid), OCC.TCollection.TCollection_ExtendedString.getCPtr(arg2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Name() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Name(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base-class Set, so setting text through a TDataStd_GenericExtString reference
  /// still routes to this type's native entry point; as an instance method it does not clash with
  /// the static Set overloads that take a label.
  /// </summary>
  public override void Set(OCC.TCollection.TCollection_ExtendedString S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Set__SWIG_2(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Set, these overrides keep base-class calls on this type's own native SetID entry points.
  /// </summary>
  public override void SetID(OCC.Standard.Standard_GUID guid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_SetID__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(guid));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetID() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_SetID__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_GUID GetId() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result of the native cast is wrapped as returned, with no check in C#.
  /// </summary>
  public static TDataStd_Name DownCast(OCC.Standard.Standard_Transient T) {
    TDataStd_Name ret = new TDataStd_Name(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
