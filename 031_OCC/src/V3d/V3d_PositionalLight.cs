/*
 * Wraps a native positional light, derived from V3d_PositionLight, that is placed at a point and
 * optionally given a color when created. Its position can be read or set either as a gp_Pnt
 * wrapper or as three separate coordinates. Each call passes the handle to a native entry point
 * before rethrowing any pending native exception. The static type helpers hide the base versions
 * with new.
 */
namespace OCC.V3d {
using System;

public class V3d_PositionalLight: V3d_PositionLight {
  public V3d_PositionalLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
      checkTransientInheritance();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both constructors create an owned native light from the point's handle. The one-argument form
  /// leaves the choice of color to the native side.
  /// </summary>
  public V3d_PositionalLight(OCC.gp.gp_Pnt thePos, OCC.Quantity.Quantity_Color theColor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_0(OCC.gp.gp_Pnt.getCPtr(thePos), OCC.Quantity.Quantity_Color.getCPtr(theColor)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(OCC.gp.gp_Pnt thePos) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_1(OCC.gp.gp_Pnt.getCPtr(thePos)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Pnt Position() {
    // Returns a new owning gp_Pnt wrapper on each call.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Position_SWIG_0_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the coordinates through the three ref parameters instead of as a gp_Pnt, so no wrapper
  /// object is created.
  /// </summary>
  public void Position(ref double theX, ref double theY, ref double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Position_SWIG_0_1(swigCPtr, ref theX, ref theY, ref theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(OCC.gp.gp_Pnt thePosition) {
    // The gp_Pnt is passed by handle, so a null point reaches the native call as a null pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_SetPosition_SWIG_0_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(double theX, double theY, double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_SetPosition_SWIG_0_1(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static V3d_PositionalLight DownCast(OCC.Standard.Standard_Transient T) {
    // As with the other DownCast methods, a new wrapper is returned, so the result is never C#
    // null.
    V3d_PositionalLight ret = new V3d_PositionalLight(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
