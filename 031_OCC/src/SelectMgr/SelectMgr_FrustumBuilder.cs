/*
 * Wraps a native frustum builder for C#. The parameterless constructor creates the native instance
 * and owns it, and the Standard_Transient base holds its handle. Every method forwards through
 * OCCwrapCSharpPINVOKE using that handle, then checks SWIGPendingException.Pending and rethrows
 * what the native side recorded, so native errors surface from the call that caused them. Objects
 * handed back from native code are wrapped in new owning C# instances.
 */
namespace OCC.SelectMgr {
using System;

public class SelectMgr_FrustumBuilder : OCC.Standard.Standard_Transient {
  public SelectMgr_FrustumBuilder(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private new void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native object is created before this wrapper exists and is adopted with ownership true.
  /// The pending-exception check runs afterwards, so a failed native constructor surfaces here as a
  /// thrown exception.
  /// </summary>
  public SelectMgr_FrustumBuilder() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_FrustumBuilder(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning Graphic3d_Camera, so repeated calls yield
  /// distinct C# objects rather than a cached one.
  /// </summary>
  public new OCC.Graphic3d.Graphic3d_Camera Camera() {
    OCC.Graphic3d.Graphic3d_Camera ret = new OCC.Graphic3d.Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_Camera(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public void SetCamera(OCC.Graphic3d.Graphic3d_Camera theCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_SetCamera(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWindowSize(int theWidth, int theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_SetWindowSize(swigCPtr, theWidth, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewport(double theX, double theY, double theWidth, double theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_SetViewport(swigCPtr, theX, theY, theWidth, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InvalidateViewport() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_InvalidateViewport(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side fills both ref arguments, so read them after the call returns, as in int w =
  /// 0, h = 0; WindowSize(ref w, ref h).
  /// </summary>
  public void WindowSize(ref int theWidth, ref int theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_WindowSize(swigCPtr, ref theWidth, ref theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SignedPlanePntDist(OCC.Graphic3d.Graphic3d_Vec3d theEq, OCC.Graphic3d.Graphic3d_Vec3d thePnt) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_SignedPlanePntDist(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theEq), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(thePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt ProjectPntOnViewPlane(double theX, double theY, double theZ) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_ProjectPntOnViewPlane(swigCPtr, theX, theY, theZ), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new to hide the base class's static of the same name, so the static type named in the
  /// call decides which native lookup runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's native handle and wraps whatever pointer the native side returns in a new owning
  /// SelectMgr_FrustumBuilder, so the result is a separate C# object from T.
  /// </summary>
  public new static SelectMgr_FrustumBuilder DownCast(OCC.Standard.Standard_Transient T) {
    SelectMgr_FrustumBuilder ret = new SelectMgr_FrustumBuilder(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_FrustumBuilder_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
