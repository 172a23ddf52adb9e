/*
 * Wraps a native interactive axis. It can be built from a line, from a two-axis placement with an
 * axis type, from a one-axis placement, or from a gp_Ax1 with or without a length. After
 * construction, SetComponent, SetAxis2Placement or SetAxis1Placement can replace its geometry, and
 * its axis type and line aspect can be adjusted. Each member forwards the native handle to an
 * OCCwrapCSharpPINVOKE entry point and rethrows any pending native exception immediately after.
 * Getters hand back new owning wrappers.
 */
namespace OCC.AIS {
using System;
using OCC.SWIG;

public class AIS_Axis : AIS_InteractiveObject {
  public AIS_Axis(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused()
  {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
      }
  

  

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_Axis_get_type_name();

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  

    return ret;
  }

  /// <summary>
  /// C# overload resolution on the argument types picks the overload, and each overload maps to its
  /// own native constructor, __SWIG_0 to __SWIG_4. The managed wrapper owns the resulting object.
  /// </summary>
  public AIS_Axis(OCC.Geom.Geom_Line aComponent) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(aComponent)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int value, so the managed and native numbering of AIS_TypeOfAxis must
  /// stay aligned.
  /// </summary>
  public AIS_Axis(OCC.Geom.Geom_Axis2Placement aComponent, AIS_TypeOfAxis anAxisType) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(aComponent), (int)anAxisType), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_Axis(OCC.Geom.Geom_Axis1Placement anAxis) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(anAxis)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLength is passed unchanged; the overload below omits it and leaves the length to the native
  /// constructor.
  /// </summary>
  public AIS_Axis(OCC.gp.gp_Ax1 theAxis, double theLength) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_3(OCC.gp.gp_Ax1.getCPtr(theAxis), theLength), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_Axis(OCC.gp.gp_Ax1 theAxis) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_4(OCC.gp.gp_Ax1.getCPtr(theAxis)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Geom_Line wrapper on every call, so repeated calls give different managed
  /// objects.
  /// </summary>
  public OCC.Geom.Geom_Line Component() {
    OCC.Geom.Geom_Line ret = new OCC.Geom.Geom_Line(OCCwrapCSharpPINVOKE.AIS_Axis_Component(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetComponent(OCC.Geom.Geom_Line aComponent) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetComponent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aComponent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom.Geom_Axis2Placement Axis2Placement() {
    OCC.Geom.Geom_Axis2Placement ret = new OCC.Geom.Geom_Axis2Placement(OCCwrapCSharpPINVOKE.AIS_Axis_Axis2Placement(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the placement and the axis type together in one native call.
  /// </summary>
  public void SetAxis2Placement(OCC.Geom.Geom_Axis2Placement aComponent, AIS_TypeOfAxis anAxisType) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetAxis2Placement(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aComponent), (int)anAxisType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis1Placement(OCC.Geom.Geom_Axis1Placement anAxis) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetAxis1Placement(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_TypeOfAxis TypeOfAxis() {
    // The native int is cast straight back to the enum. C# accepts this cast even for a value with
    // no named member, so callers that switch on the result should keep a default branch.
    AIS_TypeOfAxis ret = (AIS_TypeOfAxis)OCCwrapCSharpPINVOKE.AIS_Axis_TypeOfAxis(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTypeOfAxis(AIS_TypeOfAxis theTypeAxis) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetTypeOfAxis(swigCPtr, (int)theTypeAxis);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsXYZAxis() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Axis_IsXYZAxis(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDisplayAspect(OCC.Prs3d.Prs3d_LineAspect theNewDatumAspect) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetDisplayAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theNewDatumAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native cast result as an owning AIS_Axis; no managed type test is made here.
  /// </summary>
  public static AIS_Axis DownCast(OCC.Standard.Standard_Transient T) {
    AIS_Axis ret = new AIS_Axis(OCCwrapCSharpPINVOKE.AIS_Axis_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_Axis_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
