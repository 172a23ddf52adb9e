/*
 * Wraps the native base that elementary surfaces such as Geom_CylindricalSurface derive from, and
 * exposes the surface's placement. An axis, a location point and a full axis system can each be
 * set and read. Setters pass the argument's native pointer and change the surface in place, and
 * getters wrap the native result in a new object with ownership set to true. Every native call is
 * followed by the pending-exception check, which rethrows any error the native side queued.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.gp;

namespace OCC.Geom {
public class Geom_ElementarySurface : Geom_Surface {
  /// <summary>
  /// Adopts an existing native pointer, and derived wrappers chain through here with their own
  /// ownership flag.
  /// </summary>
  public Geom_ElementarySurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// theA1 is passed as its native pointer, and the surface is changed in place, so every wrapper
  /// sharing swigCPtr sees the new axis.
  /// </summary>
  public void SetAxis(gp_Ax1 theA1) {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_SetAxis(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt theLoc) {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_SetLocation(swigCPtr, gp_Pnt.getCPtr(theLoc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a complete gp_Ax3 axis system, while SetAxis and SetLocation each take one part of the
  /// placement.
  /// </summary>
  public void SetPosition(gp_Ax3 theAx3) {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_SetPosition(swigCPtr, gp_Ax3.getCPtr(theAx3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax1 Axis() {
    // Each getter returns a new owning wrapper, so repeated calls give distinct managed objects
    // even when nothing has changed.
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_Axis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_Location(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax3 Position() {
    gp_Ax3 ret = new gp_Ax3(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_Position(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
    * Dumps the content of me into the stream
    */
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // theDepth is forwarded unchanged. The overload without it uses a separate native entry point.
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
    * Dumps the content of me into the stream
    */
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides Geom_Surface's static of the same name, so the class named at the call site picks the
  /// native function.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_ElementarySurface_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Geom_ElementarySurface DownCast(Standard_Transient T) {
    // Wrapped with ownership and no managed-side check. Geom_CylindricalSurface declares its own
    // DownCast that returns its own type.
    Geom_ElementarySurface ret = new Geom_ElementarySurface(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    // Declared new static, so Geom_ElementarySurface.TypeOf() and the base class's TypeOf() reach
    // different native functions.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
