/*
 * Exposes static native routines that turn curves and surfaces into B-spline form and join curves
 * or edge pcurves, together with the ownership handling used by each wrapper here. Each static
 * method unwraps its managed arguments to native handles with getCPtr and casts enum arguments to
 * int. It then makes one call into OCCwrapCSharpPINVOKE and rethrows any exception the native side
 * left pending before returning. Object results come back as new wrappers that own their native
 * memory. The instance itself only manages one native pointer through swigCPtr, swigCMemOwn and
 * Dispose.
 */
namespace OCC.ShapeConstruct {

using System;
using System.Runtime.InteropServices;

public class ShapeConstruct : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable during a
  /// P/Invoke call, and Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, the pointer is borrowed and is only
  /// forgotten.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// For a borrowed pointer, holds the owning object so that it stays reachable for as long as this
  /// wrapper is.
  /// </summary>
  protected object swigParent;

  public ShapeConstruct(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public ShapeConstruct(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is stored only for non-owning wrappers. An owning wrapper frees its own memory and
    // needs no anchor.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ShapeConstruct obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose logic for wrappers that were never disposed explicitly.
  /// </summary>
  ~ShapeConstruct() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The lock and the zero-handle test make repeat calls harmless: a second call finds
      // IntPtr.Zero and skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the object is deleted at most once.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeConstruct(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes the 3D curve, its parameter range First..Last, the tolerance and the Continuity,
  /// MaxSegments and MaxDegree limits to native code. The returned pointer is wrapped with
  /// ownership set to true, so disposing the result frees the native curve.
  /// </summary>
  public static OCC.Geom.Geom_BSplineCurve ConvertCurveToBSpline(OCC.Geom.Geom_Curve C3D, double First, double Last, double Tol3d, OCC.GeomAbs.GeomAbs_Shape Continuity, int MaxSegments, int MaxDegree) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_ConvertCurveToBSpline__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(C3D), First, Last, Tol3d, (int)Continuity, MaxSegments, MaxDegree), true);
    // Native exceptions are recorded rather than thrown across the boundary, and this check
    // rethrows them here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same path for 2D curves, through a separate native entry point and with Tol2d as
  /// the tolerance.
  /// </summary>
  public static OCC.Geom2d.Geom2d_BSplineCurve ConvertCurveToBSpline(OCC.Geom2d.Geom2d_Curve C2D, double First, double Last, double Tol2d, OCC.GeomAbs.GeomAbs_Shape Continuity, int MaxSegments, int MaxDegree) {
    OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_ConvertCurveToBSpline__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C2D), First, Last, Tol2d, (int)Continuity, MaxSegments, MaxDegree), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface version: the range is given in both directions, UF..UL and VF..VL, with a single 3D
  /// tolerance.
  /// </summary>
  public static OCC.Geom.Geom_BSplineSurface ConvertSurfaceToBSpline(OCC.Geom.Geom_Surface surf, double UF, double UL, double VF, double VL, double Tol3d, OCC.GeomAbs.GeomAbs_Shape Continuity, int MaxSegments, int MaxDegree) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_ConvertSurfaceToBSpline(OCC.Standard.Standard_Transient.getCPtr(surf), UF, UL, VF, VL, Tol3d, (int)Continuity, MaxSegments, MaxDegree), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theEdge is taken by ref, but only its native pointer is handed over and the C# reference is
  /// never reassigned. Any result therefore reaches the caller through the native edge that theEdge
  /// already wraps.
  /// </summary>
  public static bool JoinPCurves(OCC.TopTools.TopTools_HSequenceOfShape theEdges, OCC.TopoDS.TopoDS_Face theFace, ref OCC.TopoDS.TopoDS_Edge theEdge) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_JoinPCurves(OCC.Standard.Standard_Transient.getCPtr(theEdges), OCC.TopoDS.TopoDS_Face.getCPtr(theFace), OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four bounds and the two reversal flags are marshalled by ref, so values written natively
  /// replace the caller's variables. c3dOut is passed as a plain pointer, and its wrapper is not
  /// replaced.
  /// </summary>
  public static bool JoinCurves(OCC.Geom.Geom_Curve c3d1, OCC.Geom.Geom_Curve ac3d2, OCC.TopAbs.TopAbs_Orientation Orient1, OCC.TopAbs.TopAbs_Orientation Orient2, ref double first1, ref double last1, ref double first2, ref double last2, OCC.Geom.Geom_Curve c3dOut, ref bool isRev1, ref bool isRev2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_JoinCurves__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(c3d1), OCC.Standard.Standard_Transient.getCPtr(ac3d2), (int)Orient1, (int)Orient2, ref first1, ref last1, ref first2, ref last2, OCC.Standard.Standard_Transient.getCPtr(c3dOut), ref isRev1, ref isRev2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 2D overload that also passes isError by value. It has its own native entry point, separate
  /// from the overload below that omits the flag.
  /// </summary>
  public static bool JoinCurves(OCC.Geom2d.Geom2d_Curve c2d1, OCC.Geom2d.Geom2d_Curve ac2d2, OCC.TopAbs.TopAbs_Orientation Orient1, OCC.TopAbs.TopAbs_Orientation Orient2, ref double first1, ref double last1, ref double first2, ref double last2, OCC.Geom2d.Geom2d_Curve c2dOut, ref bool isRev1, ref bool isRev2, bool isError) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_JoinCurves__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(c2d1), OCC.Standard.Standard_Transient.getCPtr(ac2d2), (int)Orient1, (int)Orient2, ref first1, ref last1, ref first2, ref last2, OCC.Standard.Standard_Transient.getCPtr(c2dOut), ref isRev1, ref isRev2, isError);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool JoinCurves(OCC.Geom2d.Geom2d_Curve c2d1, OCC.Geom2d.Geom2d_Curve ac2d2, OCC.TopAbs.TopAbs_Orientation Orient1, OCC.TopAbs.TopAbs_Orientation Orient2, ref double first1, ref double last1, ref double first2, ref double last2, OCC.Geom2d.Geom2d_Curve c2dOut, ref bool isRev1, ref bool isRev2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_JoinCurves__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(c2d1), OCC.Standard.Standard_Transient.getCPtr(ac2d2), (int)Orient1, (int)Orient2, ref first1, ref last1, ref first2, ref last2, OCC.Standard.Standard_Transient.getCPtr(c2dOut), ref isRev1, ref isRev2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native instance and takes ownership of it. A pending exception is thrown only
  /// after the pointer has been stored.
  /// </summary>
  public ShapeConstruct() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeConstruct(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
