/*
 * Wraps a native view-cube entity owner so managed code can create one from a view cube and an
 * orientation, read that orientation back, or cast a general transient object to this type. Each
 * method makes one call through OCCwrapCSharpPINVOKE and then rethrows any exception the native
 * side left pending, so native failures surface as managed exceptions.
 */
using System;
using OCC.SelectMgr;
using OCC.Standard;
using OCC.SWIG;
using OCC.V3d;

namespace OCC.AIS {
public class AIS_ViewCubeOwner : SelectMgr_EntityOwner {
  /// <summary>
  /// Takes an existing native pointer and passes the ownership flag unchanged to the base wrapper.
  /// </summary>
  public AIS_ViewCubeOwner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_ViewCubeOwner_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The orientation is sent as its int value, and the wrapper is marked as owning the native
  /// object it creates.
  /// </summary>
  public AIS_ViewCubeOwner(AIS_ViewCube theObject, V3d_TypeOfOrientation theOrient, int thePriority) : this(OCCwrapCSharpPINVOKE.new_AIS_ViewCubeOwner__SWIG_0(Standard_Transient.getCPtr(theObject), (int)theOrient, thePriority), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry point that takes no priority argument.
  /// </summary>
  public AIS_ViewCubeOwner(AIS_ViewCube theObject, V3d_TypeOfOrientation theOrient) : this(OCCwrapCSharpPINVOKE.new_AIS_ViewCubeOwner__SWIG_1(Standard_Transient.getCPtr(theObject), (int)theOrient), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before returning, so a failed call never hands back the
  /// converted enum.
  /// </summary>
  public V3d_TypeOfOrientation MainOrientation() {
    V3d_TypeOfOrientation ret = (V3d_TypeOfOrientation)OCCwrapCSharpPINVOKE.AIS_ViewCubeOwner_MainOrientation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is marked as owning whatever pointer the native cast yields.
  /// </summary>
  public static AIS_ViewCubeOwner DownCast(Standard_Transient T) {
    AIS_ViewCubeOwner ret = new AIS_ViewCubeOwner(OCCwrapCSharpPINVOKE.AIS_ViewCubeOwner_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.AIS_ViewCubeOwner_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
