/*
 * Wraps a native comment-string attribute so C# code can attach it to a label of a data framework,
 * replace its text and set its identifier. The static Set overloads start from a label and return
 * a new wrapper that owns its native object. The instance Set and SetID overrides act on the
 * native object behind swigCPtr. Every member makes one P/Invoke call and then checks
 * SWIGPendingException, so a native error becomes a C# exception right after the call returns.
 */
namespace OCC.TDataStd {
using System;

public class TDataStd_Comment : TDataStd_GenericExtString {
  /// <summary>
  /// Wraps an existing native pointer. Setting cMemoryOwn to true makes this wrapper responsible
  /// for the native object, and every factory below builds its result this way.
  /// </summary>
  public TDataStd_Comment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
    ; // placeholder for methods with unused this pointers
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// This overload takes only a label, and new hides the base class's static member of the same
  /// name. The result wrapper is built before the pending-exception check, so on a native error the
  /// exception is thrown and the wrapper is never returned.
  /// </summary>
  public new static TDataStd_Comment Set(global::OCC.TDF.TDF_Label label) {
    TDataStd_Comment ret = new TDataStd_Comment(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_0(global::OCC.TDF.TDF_Label.getCPtr(label)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the one-argument Set but also passes the extended string by its native pointer.
  /// </summary>
  public static TDataStd_Comment Set(global::OCC.TDF.TDF_Label label, global::OCC.TCollection.TCollection_ExtendedString arg1) {
    TDataStd_Comment ret = new TDataStd_Comment(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_1(global::OCC.TDF.TDF_Label.getCPtr(label), global::OCC.TCollection.TCollection_ExtendedString.getCPtr(arg1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native attribute and wraps it with ownership through the pointer constructor,
  /// and only then checks for a native error.
  /// </summary>
  public TDataStd_Comment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Comment(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Set(global::OCC.TCollection.TCollection_ExtendedString S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_2(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two SetID overloads exist: this one passes an explicit GUID, and the parameterless one calls a
  /// separate native entry point with only the attribute pointer.
  /// </summary>
  public override void SetID(global::OCC.Standard.Standard_GUID guid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_SetID__SWIG_0(swigCPtr, global::OCC.Standard.Standard_GUID.getCPtr(guid));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetID() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_SetID__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_GUID GetId() {
    global::OCC.Standard.Standard_GUID ret = new global::OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No type test happens in C#, so the wrapper is built with ownership from whatever pointer the
  /// native cast returns.
  /// </summary>
  public new static TDataStd_Comment DownCast(global::OCC.Standard.Standard_Transient T) {
    TDataStd_Comment ret = new TDataStd_Comment(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Comment_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
