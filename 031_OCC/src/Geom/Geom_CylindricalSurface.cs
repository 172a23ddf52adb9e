/*
 * Wraps a native cylindrical surface. The constructors build the native object, from an axis
 * system and radius or from a gp_Cylinder, and adopt it with ownership. Setters change the native
 * surface in place, and getters return new owning wrappers or plain doubles. The pending-exception
 * check follows every native call, so a failing constructor throws before the caller ever receives
 * the object. The axis, location and position accessors come from Geom_ElementarySurface.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.gp;

namespace OCC.Geom {
public class Geom_CylindricalSurface : Geom_ElementarySurface {
  /// <summary>
  /// Adopts a pointer that already exists natively, as DownCast does below. The public constructors
  /// chain here with ownership set to true.
  /// </summary>
  public Geom_CylindricalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native object is created in the this(...) chain, and only then does the check run. Any
  /// error from the native constructor is therefore thrown from new after the wrapper has stored
  /// the pointer.
  /// </summary>
  public Geom_CylindricalSurface(gp_Ax3 A3, double Radius) : this(OCCwrapCSharpPINVOKE.new_Geom_CylindricalSurface__SWIG_0(gp_Ax3.getCPtr(A3), Radius), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_CylindricalSurface(gp_Cylinder C) : this(OCCwrapCSharpPINVOKE.new_Geom_CylindricalSurface__SWIG_1(gp_Cylinder.getCPtr(C)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the cylinder definition on the native surface in place. Every wrapper sharing this
  /// swigCPtr sees the change.
  /// </summary>
  public void SetCylinder(gp_Cylinder C) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_SetCylinder(swigCPtr, gp_Cylinder.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// R is forwarded as is, and no range check is made in managed code.
  /// </summary>
  public void SetRadius(double R) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_SetRadius(swigCPtr, R);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cylinder Cylinder() {
    // Each call returns a new gp_Cylinder wrapper that owns its native object.
    gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Cylinder(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All ten values are passed by reference straight to the native call, which writes them. This
  /// method's managed code never reads their incoming values.
  /// </summary>
  public void Coefficients(ref double A1, ref double A2, ref double A3, ref double B1, ref double B2, ref double B3, ref double C1, ref double C2, ref double C3, ref double D) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Coefficients(swigCPtr, ref A1, ref A2, ref A3, ref B1, ref B2, ref B3, ref C1, ref C2, ref C3, ref D);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    double ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Radius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
    * Dumps the content of me into the stream
    */
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // theDepth is forwarded unchanged. The overload without it calls a different native entry
    // point.
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
    * Dumps the content of me into the stream
    */
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base class's static of the same name, so the class named at the call site decides
  /// which native name is returned.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Geom_CylindricalSurface DownCast(Standard_Transient T) {
    // Wraps the native downcast result with ownership set to true, with no managed-side check.
    Geom_CylindricalSurface ret = new Geom_CylindricalSurface(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    // Each call creates a separate owning Standard_Type wrapper.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
