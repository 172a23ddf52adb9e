/*
 * Wraps a native axis placement built from a single axis, given either as a gp_Ax1 or as a gp_Pnt
 * and gp_Dir, so managed code can create it, read its axis and reverse it. Every member forwards
 * to an OCCwrapCSharpPINVOKE entry point, passing this wrapper's native pointer. After each native
 * call it checks for a pending native error and rethrows it as a managed exception before anything
 * is returned. Native pointers handed back are wrapped with ownership set to true.
 */
using System;
using OCC.SWIG;

namespace OCC.Geom {
public class Geom_Axis1Placement : Geom_AxisPlacement {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn is forwarded unchanged to the base, which
  /// decides what disposal does with it.
  /// </summary>
  public Geom_Axis1Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public Geom_Axis1Placement(OCC.gp.gp_Ax1 A1) : this(OCCwrapCSharpPINVOKE.new_Geom_Axis1Placement__SWIG_0(OCC.gp.gp_Ax1.getCPtr(A1)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Axis1Placement(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_Geom_Axis1Placement__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(V)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new gp_Ax1 wrapper that is marked as owner of the returned pointer, so each call
  /// yields a distinct managed object.
  /// </summary>
  public OCC.gp.gp_Ax1 Ax1() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Ax1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this placement in place, unlike Reversed, which hands back a separate wrapper and
  /// leaves this one untouched on the managed side.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Axis1Placement Reversed() {
    Geom_Axis1Placement ret = new Geom_Axis1Placement(OCCwrapCSharpPINVOKE.Geom_Axis1Placement_Reversed(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_Axis1Placement_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed by its Standard_Transient pointer, and the native cast result is wrapped as owned
  /// by the new wrapper.
  /// </summary>
  public static Geom_Axis1Placement DownCast(OCC.Standard.Standard_Transient T) {
    Geom_Axis1Placement ret = new Geom_Axis1Placement(OCCwrapCSharpPINVOKE.Geom_Axis1Placement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom_Axis1Placement_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
