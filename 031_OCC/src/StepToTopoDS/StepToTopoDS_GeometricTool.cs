/*
 * Exposes static STEP geometry queries that each forward one call to native code: pcurve selection
 * for a surface curve, seam tests for an edge in an edge loop, and adjustment of 3D curve
 * parameters. Every argument of Standard_Transient type is passed by its native handle, so null
 * becomes a null pointer. Each call checks for a pending native exception and rethrows it before
 * returning. No state is shared between calls; the instance part, with its constructor and
 * Dispose, only manages a native object that the static methods never use.
 */
namespace OCC.StepToTopoDS {

using System;
using System.Runtime.InteropServices;

public class StepToTopoDS_GeometricTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepToTopoDS_GeometricTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_GeometricTool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepToTopoDS_GeometricTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_GeometricTool() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_GeometricTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The two PCurve overloads differ only in whether last is supplied; the shorter one lets the
  /// native side pick its own default. The returned integer is passed back unchanged.
  /// </summary>
  public static int PCurve(OCC.StepGeom.StepGeom_SurfaceCurve SC, OCC.StepGeom.StepGeom_Surface S, OCC.StepGeom.StepGeom_Pcurve PC, int last) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_PCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(PC), last);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int PCurve(OCC.StepGeom.StepGeom_SurfaceCurve SC, OCC.StepGeom.StepGeom_Surface S, OCC.StepGeom.StepGeom_Pcurve PC) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_PCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(PC));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsSeamCurve(OCC.StepGeom.StepGeom_SurfaceCurve SC, OCC.StepGeom.StepGeom_Surface S, OCC.StepShape.StepShape_Edge E, OCC.StepShape.StepShape_EdgeLoop EL) {
    // IsSeamCurve and IsLikeSeam take the same four arguments, the surface curve, surface, edge
    // and edge loop, and call separate native tests; their results are not combined here.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_IsSeamCurve(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(EL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsLikeSeam(OCC.StepGeom.StepGeom_SurfaceCurve SC, OCC.StepGeom.StepGeom_Surface S, OCC.StepShape.StepShape_Edge E, OCC.StepShape.StepShape_EdgeLoop EL) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_IsLikeSeam(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(EL));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool UpdateParam3d(OCC.Geom.Geom_Curve C, ref double w1, ref double w2, double preci) {
    // w1 and w2 are marshalled by reference, so the native call can rewrite the caller's two
    // parameter values in place. preci is passed through as given, and the boolean result comes
    // straight from the native side.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_UpdateParam3d(OCC.Standard.Standard_Transient.getCPtr(C), ref w1, ref w2, preci);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance owned by this wrapper; none of the static methods need it.
  /// </summary>
  public StepToTopoDS_GeometricTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_GeometricTool(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
