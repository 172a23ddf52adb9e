/*
 * Wraps a native polygon built from a 3D curve adaptor and exposes its segments, bounding box,
 * parameter range and deflection through P/Invoke calls. Each wrapper holds one native address in
 * swigCPtr, and every method passes it to the matching OCCwrapCSharpPINVOKE entry point. After
 * each call the method rethrows any exception the native side left pending, so a native error
 * surfaces as a C# exception at that call. Whether Dispose or the finalizer deletes the native
 * object depends on swigCMemOwn, which the constructor sets.
 */
namespace OCC.IntCurveSurface {

using System;
using System.Runtime.InteropServices;

public class IntCurveSurface_ThePolygonOfHInter : IDisposable {
  /// <summary>
  /// Native object address; wrapping it in a HandleRef keeps this wrapper reachable until each
  /// native call returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected Object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, something else stays responsible for
  /// freeing it.
  /// </summary>
  public IntCurveSurface_ThePolygonOfHInter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When not owning, stores Parent so that object cannot be collected while this wrapper is
  /// reachable; when owning, Parent is ignored.
  /// </summary>
  public IntCurveSurface_ThePolygonOfHInter(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(IntCurveSurface_ThePolygonOfHInter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntCurveSurface_ThePolygonOfHInter() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer; a second call finds a zero handle
  /// and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntCurveSurface_ThePolygonOfHInter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new wrapper owns the native result (true), so its own Dispose frees it.
  /// </summary>
  public IntCurveSurface_ThePolygonOfHInter(OCC.Adaptor3d.Adaptor3d_Curve Curve, int NbPnt) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolygonOfHInter__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(Curve), NbPnt), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the NbPnt form, with U1 and U2 also forwarded as given.
  /// </summary>
  public IntCurveSurface_ThePolygonOfHInter(OCC.Adaptor3d.Adaptor3d_Curve Curve, double U1, double U2, int NbPnt) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolygonOfHInter__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Curve), U1, U2, NbPnt), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the values in Upars instead of a point count; the array is passed by handle.
  /// </summary>
  public IntCurveSurface_ThePolygonOfHInter(OCC.Adaptor3d.Adaptor3d_Curve Curve, OCC.TColStd.TColStd_Array1OfReal Upars) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolygonOfHInter__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(Curve), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Upars)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Bnd.Bnd_Box Bounding() {
    // The Bnd_Box wrapper is created as owner of the returned pointer, so its own Dispose or
    // finalizer deletes it.
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Bounding(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double DeflectionOverEstimation() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_DeflectionOverEstimation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDeflectionOverEstimation(double x) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_SetDeflectionOverEstimation(swigCPtr, x);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setter overload; the parameterless Closed below reads the flag back.
  /// </summary>
  public void Closed(bool flag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_0(swigCPtr, flag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Closed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSegments() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_NbSegments(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is forwarded unchecked, so valid ranges are whatever the native side accepts; the
  /// returned gp_Pnt owns its pointer.
  /// </summary>
  public OCC.gp.gp_Pnt BeginOfSeg(int theIndex) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_BeginOfSeg(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt EndOfSeg(int theIndex) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_EndOfSeg(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double InfParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_InfParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SupParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_SupParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and ParamOnLine go to the native call unchanged; no conversion happens on the C# side.
  /// </summary>
  public double ApproxParamOnCurve(int Index, double ParamOnLine) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_ApproxParamOnCurve(swigCPtr, Index, ParamOnLine);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
