/*
 * Wrapper for a native attribute delta built from a TDF_Attribute. The public constructor creates
 * the native object and owns it, and the static helpers report the type name, return the runtime
 * type and down-cast a Standard_Transient handle. Disposal and the remaining behaviour come from
 * the TDF_AttributeDelta base chain.
 */
namespace OCC.TDF {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class TDF_DeltaOnAddition : TDF_AttributeDelta {
  public TDF_DeltaOnAddition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// anAtt is passed through its Standard_Transient handle, and the new native object is owned by
  /// this wrapper. A pending native exception is thrown only after the wrapper already holds the
  /// pointer.
  /// </summary>
  public TDF_DeltaOnAddition(TDF_Attribute anAtt) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaOnAddition(global::OCC.Standard.Standard_Transient.getCPtr(anAtt)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static TDF_DeltaOnAddition DownCast(global::OCC.Standard.Standard_Transient T) {
    // The result is always a new owning wrapper, whatever pointer the native cast yields.
    TDF_DeltaOnAddition ret = new TDF_DeltaOnAddition(OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
