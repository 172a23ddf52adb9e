/*
 * Links a topological shape with a label through a native attribute derived from the generic empty
 * attribute. Set stores a shape on a label and returns an owning attribute wrapper. Get fetches
 * the shape back as a new owning TopoDS_Shape. New takes only a label and returns an owning
 * wrapper. Find reports its outcome as a bool. Each member calls native code and then rethrows any
 * pending native error as a C# exception.
 */
namespace OCC.TDataXtd {
using System;

public class TDataXtd_Shape : global::OCC.TDataStd.TDataStd_GenericEmpty {
  public TDataXtd_Shape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
    ; // placeholder for methods with unused this pointers
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// S is passed through Standard_Transient.getCPtr rather than an accessor of its own type. The C#
  /// reference is never reassigned, so the caller keeps the same wrapper whatever the result.
  /// </summary>
  public new static bool Find(global::OCC.TDF.TDF_Label current, global::OCC.TDataXtd.TDataXtd_Shape S) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_Find(global::OCC.TDF.TDF_Label.getCPtr(current), global::OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static TDataXtd_Shape New(global::OCC.TDF.TDF_Label label) {
    TDataXtd_Shape ret = new TDataXtd_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_New(global::OCC.TDF.TDF_Label.getCPtr(label)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The label and the shape both go in by native pointer. The returned pointer is wrapped with
  /// ownership before the error check, so a native error discards the wrapper and throws.
  /// </summary>
  public static TDataXtd_Shape Set(global::OCC.TDF.TDF_Label label, global::OCC.TopoDS.TopoDS_Shape shape) {
    TDataXtd_Shape ret = new TDataXtd_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_Set(global::OCC.TDF.TDF_Label.getCPtr(label), global::OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a separate owning TopoDS_Shape wrapper, even for the same label.
  /// </summary>
  public new static global::OCC.TopoDS.TopoDS_Shape Get(global::OCC.TDF.TDF_Label label) {
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_Get(global::OCC.TDF.TDF_Label.getCPtr(label)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataXtd_Shape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataXtd_Shape(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_GUID GetId() {
    global::OCC.Standard.Standard_GUID ret = new global::OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast result is wrapped with ownership without any type test on the C# side.
  /// </summary>
  public new static TDataXtd_Shape DownCast(global::OCC.Standard.Standard_Transient T) {
    TDataXtd_Shape ret = new TDataXtd_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataXtd_Shape_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
