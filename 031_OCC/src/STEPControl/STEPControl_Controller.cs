/*
 * Wraps a native controller object for C# code, with every member forwarding to a native entry
 * point in OCCwrapCSharpPINVOKE. After each native call, the member checks SWIGPendingException
 * and rethrows any exception the native side recorded before it returns. The class keeps no handle
 * of its own; it hands the pointer to the base constructor.
 */
namespace OCC.STEPControl {
using System;
using OCC.SWIG;

public class STEPControl_Controller : OCC.XSControl.XSControl_Controller {
  public STEPControl_Controller(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a new native controller and passes true as the ownership flag, so the wrapper is
  /// marked as owning the native object.
  /// </summary>
  public STEPControl_Controller() : this(OCCwrapCSharpPINVOKE.new_STEPControl_Controller(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool Init() { bool ret = OCCwrapCSharpPINVOKE.STEPControl_Controller_Init(); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public static string get_type_name() { string ret = OCCwrapCSharpPINVOKE.STEPControl_Controller_get_type_name(); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The returned wrapper always takes ownership of the pointer DownCast gets back, and that
  /// pointer is not checked for zero here.
  /// </summary>
  public static STEPControl_Controller DownCast(OCC.Standard.Standard_Transient T) { STEPControl_Controller ret = new STEPControl_Controller(OCCwrapCSharpPINVOKE.STEPControl_Controller_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public static OCC.Standard.Standard_Type TypeOf() { OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.STEPControl_Controller_TypeOf(), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

}

}
