/*
 * Wraps a native placement given by a point and two directions, letting managed code build it,
 * replace the whole frame or one direction, and read back the frame and its X and Y directions.
 * Every member forwards to an OCCwrapCSharpPINVOKE entry point with this wrapper's pointer. It
 * then rethrows any pending native error as a managed exception, so a failed call never returns a
 * value. Values read back are new wrappers marked as owners of the native pointers they receive.
 */
using System;
using OCC.SWIG;

namespace OCC.Geom {
public class Geom_Axis2Placement : Geom_AxisPlacement {
  /// <summary>
  /// Adopts an existing native pointer; the ownership flag goes to the base unchanged.
  /// </summary>
  public Geom_Axis2Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: no cleanup specific to this class.
  /// </summary>
  protected override void disposeUnused() {
}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The whole frame comes from A2; the three-argument overload below builds it from separate parts
  /// instead.
  /// </summary>
  public Geom_Axis2Placement(OCC.gp.gp_Ax2 A2) : this(OCCwrapCSharpPINVOKE.new_Geom_Axis2Placement__SWIG_0(OCC.gp.gp_Ax2.getCPtr(A2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P, N and Vx reach the native constructor in that order, and any error it raises is rethrown
  /// below instead of leaving a half-built wrapper in use.
  /// </summary>
  public Geom_Axis2Placement(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir N, OCC.gp.gp_Dir Vx) : this(OCCwrapCSharpPINVOKE.new_Geom_Axis2Placement__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(N), OCC.gp.gp_Dir.getCPtr(Vx)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the whole frame in one call, whereas SetXDirection and SetYDirection each change one
  /// direction of the existing frame.
  /// </summary>
  public void SetAx2(OCC.gp.gp_Ax2 A2) {
    OCCwrapCSharpPINVOKE.Geom_Axis2Placement_SetAx2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(A2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXDirection(OCC.gp.gp_Dir Vx) {
    OCCwrapCSharpPINVOKE.Geom_Axis2Placement_SetXDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(Vx));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYDirection(OCC.gp.gp_Dir Vy) {
    OCCwrapCSharpPINVOKE.Geom_Axis2Placement_SetYDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(Vy));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read builds a fresh wrapper marked as owner of the returned pointer, so repeated calls
  /// give distinct managed objects.
  /// </summary>
  public OCC.gp.gp_Ax2 Ax2() {
    OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCCwrapCSharpPINVOKE.Geom_Axis2Placement_Ax2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Dir XDirection() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCCwrapCSharpPINVOKE.Geom_Axis2Placement_XDirection(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Dir YDirection() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCCwrapCSharpPINVOKE.Geom_Axis2Placement_YDirection(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_Axis2Placement_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed by its Standard_Transient pointer, and whatever the native cast returns is wrapped
  /// as owned.
  /// </summary>
  public static Geom_Axis2Placement DownCast(OCC.Standard.Standard_Transient T) {
    Geom_Axis2Placement ret = new Geom_Axis2Placement(OCCwrapCSharpPINVOKE.Geom_Axis2Placement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom_Axis2Placement_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
