/*
 * Wraps a native camera animation so managed code can create it from a name and a view, then read
 * or replace its view and its start and end cameras. Every member passes the native handle in
 * swigCPtr to an OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException, so any
 * error raised during that native call is thrown as a managed exception right after the call
 * returns. Getters wrap the returned pointer in a new owning wrapper on each call.
 */
namespace OCC.AIS {
using System;
using OCC.SWIG;

public class AIS_AnimationCamera : AIS_Animation {
  public AIS_AnimationCamera(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no release step of its own.
  /// </summary>
  protected override void disposeUnused()
  {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
      }
  

  

  /// <summary>
  /// Static, so it needs no instance; the name is fetched from the native side on each call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_AnimationCamera_get_type_name();

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  

    return ret;
  }

  /// <summary>
  /// The name and view cross as raw handles, and the chained constructor takes ownership (true) of
  /// the new native object before the pending-exception check runs.
  /// </summary>
  public AIS_AnimationCamera(OCC.TCollection.TCollection_AsciiString theAnimationName, OCC.V3d.V3d_View theView) : this(OCCwrapCSharpPINVOKE.new_AIS_AnimationCamera(OCC.TCollection.TCollection_AsciiString.getCPtr(theAnimationName), OCC.Standard.Standard_Transient.getCPtr(theView)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new V3d_View wrapper, so two calls give distinct managed objects even for
  /// the same native view.
  /// </summary>
  public OCC.V3d.V3d_View View() {
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCCwrapCSharpPINVOKE.AIS_AnimationCamera_View(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetView(OCC.V3d.V3d_View theView) {
    OCCwrapCSharpPINVOKE.AIS_AnimationCamera_SetView(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning wrapper on each call, as CameraEnd does.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Camera CameraStart() {
    OCC.Graphic3d.Graphic3d_Camera ret = new OCC.Graphic3d.Graphic3d_Camera(OCCwrapCSharpPINVOKE.AIS_AnimationCamera_CameraStart(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraStart(OCC.Graphic3d.Graphic3d_Camera theCameraStart) {
    OCCwrapCSharpPINVOKE.AIS_AnimationCamera_SetCameraStart(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCameraStart));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Camera CameraEnd() {
    OCC.Graphic3d.Graphic3d_Camera ret = new OCC.Graphic3d.Graphic3d_Camera(OCCwrapCSharpPINVOKE.AIS_AnimationCamera_CameraEnd(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraEnd(OCC.Graphic3d.Graphic3d_Camera theCameraEnd) {
    OCCwrapCSharpPINVOKE.AIS_AnimationCamera_SetCameraEnd(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCameraEnd));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns as an owning AIS_AnimationCamera; no managed
  /// type test is made here.
  /// </summary>
  public static AIS_AnimationCamera DownCast(OCC.Standard.Standard_Transient T) {
    AIS_AnimationCamera ret = new AIS_AnimationCamera(OCCwrapCSharpPINVOKE.AIS_AnimationCamera_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_AnimationCamera_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
