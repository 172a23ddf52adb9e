/*
 * Wraps a native interpolation object that is built from an array of points, with optional
 * parameters, a periodic flag and a tolerance, and later yields a B-spline curve. Load overloads
 * pass end tangents, or per-point tangents with flags, into that native object. Perform takes no
 * arguments, so it works only from what the constructor and any earlier Load calls stored there,
 * after which IsDone and Curve read the outcome. Each call forwards through P/Invoke and rethrows
 * a pending native exception. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.GeomAPI {
public class GeomAPI_Interpolate : IDisposable {
  /// <summary>
  /// Handle to the native object that carries state between the constructor, Load, Perform and
  /// Curve. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared before the single delete in Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Retained only when another wrapper owns the native memory, keeping that wrapper reachable.
  /// </summary>
  protected object swigParent;
  public GeomAPI_Interpolate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_Interpolate(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(GeomAPI_Interpolate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_Interpolate() {
     Dispose();
  }

  /// <summary>
  /// Serialised against the finalizer. A zeroed handle turns later calls into no-ops apart from
  /// SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_Interpolate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no parameterless constructor, so every instance starts with a point array, a periodic
  /// flag and a tolerance.
  /// </summary>
  public GeomAPI_Interpolate(OCC.TColgp.TColgp_HArray1OfPnt Points, bool PeriodicFlag, double Tolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_Interpolate__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(Points), PeriodicFlag, Tolerance), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a parameter array. Both arrays are passed as their native handles.
  /// </summary>
  public GeomAPI_Interpolate(OCC.TColgp.TColgp_HArray1OfPnt Points, OCC.TColStd.TColStd_HArray1OfReal Parameters, bool PeriodicFlag, double Tolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_Interpolate__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Points), OCC.Standard.Standard_Transient.getCPtr(Parameters), PeriodicFlag, Tolerance), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends both end tangents plus the Scale flag to the native object. The overload without Scale
  /// uses a separate entry point.
  /// </summary>
  public void Load(OCC.gp.gp_Vec InitialTangent, OCC.gp.gp_Vec FinalTangent, bool Scale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Load__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(InitialTangent), OCC.gp.gp_Vec.getCPtr(FinalTangent), Scale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.gp.gp_Vec InitialTangent, OCC.gp.gp_Vec FinalTangent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Load__SWIG_1(swigCPtr, OCC.gp.gp_Vec.getCPtr(InitialTangent), OCC.gp.gp_Vec.getCPtr(FinalTangent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tangents is passed through its own getCPtr and TangentFlags through
  /// Standard_Transient.getCPtr, so the two arguments are handled as different native kinds.
  /// </summary>
  public void Load(OCC.TColgp.TColgp_Array1OfVec Tangents, OCC.TColStd.TColStd_HArray1OfBoolean TangentFlags, bool Scale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Load__SWIG_2(swigCPtr, OCC.TColgp.TColgp_Array1OfVec.getCPtr(Tangents), OCC.Standard.Standard_Transient.getCPtr(TangentFlags), Scale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.TColgp.TColgp_Array1OfVec Tangents, OCC.TColStd.TColStd_HArray1OfBoolean TangentFlags) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Load__SWIG_3(swigCPtr, OCC.TColgp.TColgp_Array1OfVec.getCPtr(Tangents), OCC.Standard.Standard_Transient.getCPtr(TangentFlags));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on whatever this native object holds at the time of the call, so Load calls meant to
  /// affect the result must come first.
  /// </summary>
  public void Perform() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Perform(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as an owning Geom_BSplineCurve. Each call creates a separate
  /// wrapper that frees its own native result.
  /// </summary>
  public OCC.Geom.Geom_BSplineCurve Curve() {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Curve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
