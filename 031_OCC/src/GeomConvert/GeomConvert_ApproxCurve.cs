/*
 * Wraps a native curve-approximation object. The constructors pass a Geom_Curve or
 * Adaptor3d_Curve, together with its 3D tolerance, continuity order, segment and degree limits, to
 * native code. The instance methods then query the resulting native object through swigCPtr.
 * Because Dispose zeroes that handle, every query after Dispose hands native code a null pointer.
 */
namespace OCC.GeomConvert {
    using System;
    using System.Runtime.InteropServices;
    
public class GeomConvert_ApproxCurve : IDisposable {
  /// <summary>
  /// Same ownership fields and release logic as in GeomConvert.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeomConvert_ApproxCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomConvert_ApproxCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  protected object swigParent;

  public static HandleRef getCPtr(GeomConvert_ApproxCurve obj) {
    if (obj != null){ 
	    return obj.swigCPtr; 
	}
	else{
	    return new HandleRef(null, IntPtr.Zero);
	}
  }

  ~GeomConvert_ApproxCurve() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomConvert_ApproxCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero); 
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// GeomAbs_Shape Order is passed as its integer value, and the new native object is owned by this
  /// wrapper.
  /// </summary>
  public GeomConvert_ApproxCurve(OCC.Geom.Geom_Curve Curve, double Tol3d, OCC.GeomAbs.GeomAbs_Shape Order, int MaxSegments, int MaxDegree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomConvert_ApproxCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(Curve), Tol3d, (int)Order, MaxSegments, MaxDegree), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same inputs taken from an Adaptor3d_Curve, whose handle is obtained through
  /// Standard_Transient.getCPtr.
  /// </summary>
  public GeomConvert_ApproxCurve(OCC.Adaptor3d.Adaptor3d_Curve Curve, double Tol3d, OCC.GeomAbs.GeomAbs_Shape Order, int MaxSegments, int MaxDegree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomConvert_ApproxCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Curve), Tol3d, (int)Order, MaxSegments, MaxDegree), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning Geom_BSplineCurve wrapper around the pointer native code
  /// returns, so each returned wrapper is disposed on its own.
  /// </summary>
  public OCC.Geom.Geom_BSplineCurve Curve() {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ApproxCurve_Curve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsDone and HasResult are separate native queries, and their answers are passed through
  /// unchanged.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ApproxCurve_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasResult() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ApproxCurve_HasResult(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Error value as computed natively, returned without conversion.
  /// </summary>
  public double MaxError() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ApproxCurve_MaxError(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to the native stream behind o; nothing is returned to managed code.
  /// </summary>
  public void Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream o) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ApproxCurve_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
