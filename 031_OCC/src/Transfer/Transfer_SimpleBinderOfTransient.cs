/*
 * Wraps a native binder that holds one transient result and lets callers set it, read it and run
 * static type helpers. Each member passes the native pointer held by the Transfer_Binder base to
 * an OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and rethrows any error
 * the native side recorded, so a failure surfaces as a managed exception right after the call.
 * Every object it returns is a new wrapper marked as owning its pointer.
 */
namespace OCC.Transfer {
using System;
using OCC;
using OCC.Standard;

public class Transfer_SimpleBinderOfTransient : Transfer_Binder {
  /// <summary>
  /// Hands the pointer and ownership flag straight to Transfer_Binder; this class keeps no pointer
  /// of its own.
  /// </summary>
  public Transfer_SimpleBinderOfTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this type adds no disposal work beyond what the base does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a native instance and takes ownership of it; the pending-exception check right after
  /// means a native error during construction is thrown here.
  /// </summary>
  public Transfer_SimpleBinderOfTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_SimpleBinderOfTransient(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetResult(Standard_Transient res) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_SetResult(swigCPtr, Standard_Transient.getCPtr(res));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_Transient Result() {
    // The returned wrapper is built with ownership true, so its lifetime is tied to this new
    // managed object rather than to the binder.
    Standard_Transient ret = new Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_Result(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: the binder, the type and res all go to native code through Standard_Transient.getCPtr,
  /// so any Transfer_Binder subtype is accepted; the bool comes straight from the native call.
  /// </summary>
  public static bool GetTypedResult(Transfer_Binder bnd, Standard_Type atype, Standard_Transient res) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_GetTypedResult(Standard_Transient.getCPtr(bnd), Standard_Transient.getCPtr(atype), Standard_Transient.getCPtr(res));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transfer_SimpleBinderOfTransient DownCast(Standard_Transient T) {
    // Wraps whatever pointer the native downcast returns, with ownership true; the result is
    // always a new managed object, even when T already has this type.
    Transfer_SimpleBinderOfTransient ret = new Transfer_SimpleBinderOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_SimpleBinderOfTransient_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
