/*
 * Wraps a native plane object that holds four coefficients, can be shown in or removed from a
 * V3d_View, and exposes an associated Graphic3d_ClipPlane. Construction, coefficient changes and
 * display calls all pass this wrapper's handle to native entry points, then rethrow any native
 * exception left pending. Lifetime is handled by the Standard_Transient base. The static
 * get_type_name, DownCast and TypeOf hide the base versions with new, so each returns this type's
 * information.
 */
namespace OCC.V3d {
using System;

public class V3d_Plane: OCC.Standard.Standard_Transient {
  public V3d_Plane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so nothing specific to this type is released here.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
      checkTransientInheritance();
  }

  /// <summary>
  /// The five constructors call separate native constructors for four coefficients down to none.
  /// The values of omitted coefficients are chosen on the native side, not here. Each result is
  /// owned by the new wrapper.
  /// </summary>
  public V3d_Plane(double theA, double theB, double theC, double theD) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_0(theA, theB, theC, theD), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_Plane(double theA, double theB, double theC) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_1(theA, theB, theC), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_Plane(double theA, double theB) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_2(theA, theB), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_Plane(double theA) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_3(theA), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_Plane() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_4(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the four coefficients by value. Read them back with Plane.
  /// </summary>
  public void SetPlane(double theA, double theB, double theC, double theD) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_SetPlane(swigCPtr, theA, theB, theC, theD);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can change how the plane is shown. The color overload passes the
  /// color's handle along with the view's.
  /// </summary>
  public virtual void Display(V3d_View theView, OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Display__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(V3d_View theView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Display__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Erase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Erase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The coefficients come back through the four ref parameters instead of a return value, so
  /// callers must supply initialized variables, as C# requires for ref.
  /// </summary>
  public void Plane(ref double theA, ref double theB, ref double theC, ref double theD) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Plane(swigCPtr, ref theA, ref theB, ref theC, ref theD);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDisplayed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_IsDisplayed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_ClipPlane ClipPlane() {
    // Each call wraps the native clip plane in a new owning Graphic3d_ClipPlane wrapper.
    OCC.Graphic3d.Graphic3d_ClipPlane ret = new OCC.Graphic3d.Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_ClipPlane(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static V3d_Plane DownCast(OCC.Standard.Standard_Transient T) {
    // A new wrapper is built around whatever pointer the native cast returns, so the result is
    // never C# null. A null T is passed as a null pointer.
    V3d_Plane ret = new V3d_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
