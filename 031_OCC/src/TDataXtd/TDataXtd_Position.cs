/*
 * Stores a 3D point as an attribute on a label and reads it back. The static Set that takes a
 * point writes it in one call and returns nothing. The label-only Set returns an owning wrapper
 * for the attribute. The static Get fills a point the caller supplies and returns a bool.
 * GetPosition and SetPosition act on the native attribute behind swigCPtr. Each native call is
 * followed by a pending-exception check that rethrows native errors in C#.
 */
namespace OCC.TDataXtd {
using System;

public class TDataXtd_Position : global::OCC.TDF.TDF_Attribute {
  public TDataXtd_Position(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
    ; // placeholder for methods with unused this pointers
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Returns nothing, and the point is passed by its native pointer.
  /// </summary>
  public static new void Set(global::OCC.TDF.TDF_Label aLabel, global::OCC.gp.gp_Pnt aPos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_Set__SWIG_0(global::OCC.TDF.TDF_Label.getCPtr(aLabel), global::OCC.gp.gp_Pnt.getCPtr(aPos));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static TDataXtd_Position Set(global::OCC.TDF.TDF_Label aLabel) {
    TDataXtd_Position ret = new TDataXtd_Position(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_Set__SWIG_1(global::OCC.TDF.TDF_Label.getCPtr(aLabel)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref parameter is never reassigned here. Only the point's native pointer is passed, so any
  /// result lands in the point object the caller already holds. The returned bool is the native
  /// result.
  /// </summary>
  public static new bool Get(global::OCC.TDF.TDF_Label aLabel, ref global::OCC.gp.gp_Pnt aPos) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_Get(global::OCC.TDF.TDF_Label.getCPtr(aLabel), global::OCC.gp.gp_Pnt.getCPtr(aPos));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataXtd_Position() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataXtd_Position(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning gp_Pnt wrapper from the returned pointer on every call.
  /// </summary>
  public new global::OCC.gp.gp_Pnt GetPosition() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_GetPosition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through swigCPtr, so this needs a wrapper that still holds its native attribute.
  /// </summary>
  public void SetPosition(global::OCC.gp.gp_Pnt aPos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_SetPosition(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(aPos));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_GUID GetId() {
    global::OCC.Standard.Standard_GUID ret = new global::OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No type check is made in C#, and the wrapper takes ownership of whatever pointer the native
  /// cast yields.
  /// </summary>
  public new static TDataXtd_Position DownCast(global::OCC.Standard.Standard_Transient T) {
    TDataXtd_Position ret = new TDataXtd_Position(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Position_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
