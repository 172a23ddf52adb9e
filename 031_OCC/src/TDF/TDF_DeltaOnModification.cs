/*
 * Wrapper for a native attribute delta that has no public constructor taking an attribute, so
 * instances come only from an existing native pointer or from DownCast. The static members return
 * the type name and the runtime type, and down-cast a Standard_Transient handle.
 */
namespace OCC.TDF {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class TDF_DeltaOnModification : TDF_AttributeDelta {
  /// <summary>
  /// This is the only constructor. cMemoryOwn decides whether disposal releases the native object
  /// through the base classes.
  /// </summary>
  public TDF_DeltaOnModification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static TDF_DeltaOnModification DownCast(global::OCC.Standard.Standard_Transient T) {
    // Hides the base DownCast with new, so the static type at the call site decides which cast
    // runs; the result is a fresh owning wrapper.
    TDF_DeltaOnModification ret = new TDF_DeltaOnModification(OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
