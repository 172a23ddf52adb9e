/*
 * Exposes a native attribute that records one label as the current one. It can be reached through
 * static helpers that take a label or through instance accessors on the attribute itself. Set, Get
 * and Has call native code with the pointer of the label passed in and need no attribute instance.
 * SetLabel and GetLabel read and write the label held by one wrapped attribute. Each call is
 * followed by a SWIGPendingException check, so native failures turn into C# exceptions before any
 * value is returned.
 */
namespace OCC.TDataStd {
using System;

public class TDataStd_Current : OCC.TDF.TDF_Attribute {
  public TDataStd_Current(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
    ; // placeholder for methods with unused this pointers
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// These static members use new to hide same-named members of TDF_Attribute rather than override
  /// them, so the member that runs depends on the compile-time type named in the call.
  /// </summary>
  public static new void Set(global::OCC.TDF.TDF_Label L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Set(global::OCC.TDF.TDF_Label.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new TDF_Label wrapper that owns its native object. The argument is passed only by
  /// pointer and is not changed on the C# side.
  /// </summary>
  public static new global::OCC.TDF.TDF_Label Get(global::OCC.TDF.TDF_Label acces) {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Get(global::OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call with no processing in C#.
  /// </summary>
  public static new bool Has(global::OCC.TDF.TDF_Label acces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_Has(global::OCC.TDF.TDF_Label.getCPtr(acces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Current() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Current(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the static Set, this writes into the attribute behind swigCPtr, so the wrapper must
  /// still hold a live native object.
  /// </summary>
  public void SetLabel(global::OCC.TDF.TDF_Label current) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_SetLabel(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(current));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.TDF.TDF_Label GetLabel() {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_GetLabel(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two DumpJson overloads differ only in the depth argument; the one without it calls a
  /// separate native entry point that takes no depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps a freshly returned GUID with ownership, so two calls give two distinct C#
  /// objects.
  /// </summary>
  public new static global::OCC.Standard.Standard_GUID GetId() {
    global::OCC.Standard.Standard_GUID ret = new global::OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static TDataStd_Current DownCast(global::OCC.Standard.Standard_Transient T) {
    TDataStd_Current ret = new TDataStd_Current(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Current_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
