/*
 * Exposes native shape-processing routines as static C# methods, and wraps an optional native
 * BRepLib instance in a disposable handle. Each static method turns its object arguments into
 * native pointers through the argument types' getCPtr helpers, then calls one entry point of
 * OCCwrapCSharpPINVOKE. After the call it checks SWIGPendingException and throws any exception the
 * native side left pending, before a result reaches the caller. Overloads with fewer parameters
 * call their own native entry points instead of forwarding to the fullest overload. The only
 * instance state is the native pointer and its ownership flag, and Dispose (direct or from the
 * finalizer) deletes the native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepLib {

/// <summary>
/// The instance part of this class only manages the lifetime of one native pointer; none of the
/// static methods below read or change that instance state.
/// </summary>
public class BRepLib : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the wrapper stays reachable while a
  /// P/Invoke call that receives the handle is running. Dispose sets it to a zero handle, and later
  /// calls treat that as already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose reads it once
  /// and clears it before deleting, so the delete can't run twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owning object only when this wrapper does not own its pointer. This
  /// keeps the parent reachable, so it is not collected while this view of its memory is still in
  /// use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. Passing true
  /// for a pointer that something else also deletes would free it twice.
  /// </summary>
  public BRepLib(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument constructor, but it can also keep a parent object alive for a
  /// borrowed pointer.
  /// </summary>
  public BRepLib(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper needs no parent, because it controls its own native memory. Parent is
    // therefore dropped when cMemoryOwn is true.
    if ( !cMemoryOwn ) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives the raw handle to the interop layer. A null wrapper becomes a handle with IntPtr.Zero,
  /// so native code receives a null pointer instead of the call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(BRepLib obj) {
    if ( obj != null ) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer runs the same path as an explicit Dispose, so an owned native object is still
  /// deleted if the caller never disposes the wrapper.
  /// </summary>
  ~BRepLib() {
    Dispose();
  }

  /// <summary>
  /// Can be called many times or together with the finalizer. After the first call the handle is
  /// zero, so later calls only repeat SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    // Locking the wrapper keeps two threads, or a thread and the finalizer, from both seeing a
    // non-zero handle and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its pointer only forgets the handle. The native object stays
        // alive for its real owner.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. If delete_BRepLib throws, a later
          // Dispose still won't try to delete again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepLib(swigCPtr);
        }
        // Zeroing the handle is the state that marks the wrapper as disposed. getCPtr then yields
        // a null pointer for any later native call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed there is nothing left for the finalizer to release, so finalization is
      // cancelled. This also runs when the handle was already zero.
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Sends P to the native side through its own entry point. The parameterless overload below reads
  /// a double back through a different entry point.
  /// </summary>
  public static void Precision(double P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_Precision__SWIG_0(P);
    // A native failure does not surface by itself through P/Invoke. The interop layer records it
    // as pending, and this check rethrows it as a managed exception right after the call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value from native code. If an exception is pending, it is thrown and ret is
  /// discarded.
  /// </summary>
  public static double Precision() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_Precision__SWIG_1();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The plane is passed by its Standard_Transient handle, the base-type pointer lookup, so any
  /// Geom_Plane wrapper is accepted. A null P becomes a null native pointer.
  /// </summary>
  public static void Plane(OCC.Geom.Geom_Plane P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_Plane__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new managed wrapper around the pointer the native call produces.
  /// </summary>
  public static OCC.Geom.Geom_Plane Plane() {
    // Ownership flag true means the returned Geom_Plane wrapper is the one that releases this
    // native result. If the pending check then throws, that wrapper is dropped and left to its
    // finalizer.
    OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_Plane__SWIG_1(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean result for edge E, checked with the given Confusion value.
  /// </summary>
  public static bool CheckSameRange(OCC.TopoDS.TopoDS_Edge E, double Confusion) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_CheckSameRange__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), Confusion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same check without Confusion; the native entry point for the one-argument form supplies
  /// whatever it uses in its place.
  /// </summary>
  public static bool CheckSameRange(OCC.TopoDS.TopoDS_Edge E) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_CheckSameRange__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls native code on E and returns no value. Any effect is on the native edge that E's handle
  /// points to.
  /// </summary>
  public static void SameRange(OCC.TopoDS.TopoDS_Edge E, double Tolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameRange__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), Tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SameRange(OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameRange__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Continuity crosses the boundary as its integer value, so the numbers of the managed
  /// GeomAbs_Shape members must match the native enumeration.
  /// </summary>
  public static bool BuildCurve3d(OCC.TopoDS.TopoDS_Edge E, double Tolerance, OCC.GeomAbs.GeomAbs_Shape Continuity, int MaxDegree, int MaxSegment) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurve3d__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), Tolerance, (int)Continuity, MaxDegree, MaxSegment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops MaxSegment and calls a separate native entry point that receives no value for it.
  /// </summary>
  public static bool BuildCurve3d(OCC.TopoDS.TopoDS_Edge E, double Tolerance, OCC.GeomAbs.GeomAbs_Shape Continuity, int MaxDegree) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurve3d__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), Tolerance, (int)Continuity, MaxDegree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops MaxDegree and MaxSegment as well; the native side fills in the omitted parameters.
  /// </summary>
  public static bool BuildCurve3d(OCC.TopoDS.TopoDS_Edge E, double Tolerance, OCC.GeomAbs.GeomAbs_Shape Continuity) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurve3d__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E), Tolerance, (int)Continuity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only edge and tolerance; continuity is not sent, so the native entry point's own choice
  /// applies.
  /// </summary>
  public static bool BuildCurve3d(OCC.TopoDS.TopoDS_Edge E, double Tolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurve3d__SWIG_3(OCC.TopoDS.TopoDS_Edge.getCPtr(E), Tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge only. The four shorter BuildCurve3d overloads differ from the full one only in which
  /// trailing arguments they leave to native code.
  /// </summary>
  public static bool BuildCurve3d(OCC.TopoDS.TopoDS_Edge E) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurve3d__SWIG_4(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape-level counterpart of BuildCurve3d, with the same parameter order and the same
  /// integer cast of Continuity.
  /// </summary>
  public static bool BuildCurves3d(OCC.TopoDS.TopoDS_Shape S, double Tolerance, OCC.GeomAbs.GeomAbs_Shape Continuity, int MaxDegree, int MaxSegment) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurves3d__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tolerance, (int)Continuity, MaxDegree, MaxSegment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool BuildCurves3d(OCC.TopoDS.TopoDS_Shape S, double Tolerance, OCC.GeomAbs.GeomAbs_Shape Continuity, int MaxDegree) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurves3d__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tolerance, (int)Continuity, MaxDegree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool BuildCurves3d(OCC.TopoDS.TopoDS_Shape S, double Tolerance, OCC.GeomAbs.GeomAbs_Shape Continuity) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurves3d__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tolerance, (int)Continuity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool BuildCurves3d(OCC.TopoDS.TopoDS_Shape S, double Tolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurves3d__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape only; like the other short overloads, it maps to its own native entry point instead of
  /// calling the full form with values.
  /// </summary>
  public static bool BuildCurves3d(OCC.TopoDS.TopoDS_Shape S) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildCurves3d__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form with no output. The four-argument overload below also passes a curve handle
  /// and receives a flag back.
  /// </summary>
  public static void BuildPCurveForEdgeOnPlane(OCC.TopoDS.TopoDS_Edge theE, OCC.TopoDS.TopoDS_Face theF) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildPCurveForEdgeOnPlane__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(theE), OCC.TopoDS.TopoDS_Face.getCPtr(theF));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aC2D goes by its Standard_Transient handle. bToUpdate is passed by reference, so after the
  /// call the caller's variable holds whatever value native code wrote.
  /// </summary>
  public static void BuildPCurveForEdgeOnPlane(OCC.TopoDS.TopoDS_Edge theE, OCC.TopoDS.TopoDS_Face theF, OCC.Geom2d.Geom2d_Curve aC2D, ref bool bToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BuildPCurveForEdgeOnPlane__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(theE), OCC.TopoDS.TopoDS_Face.getCPtr(theF), OCC.Standard.Standard_Transient.getCPtr(aC2D), ref bToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a single edge. The two tolerance bounds pass through unchanged, and the boolean comes
  /// straight from native code.
  /// </summary>
  public static bool UpdateEdgeTol(OCC.TopoDS.TopoDS_Edge E, double MinToleranceRequest, double MaxToleranceToCheck) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateEdgeTol(OCC.TopoDS.TopoDS_Edge.getCPtr(E), MinToleranceRequest, MaxToleranceToCheck);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape-wide form of UpdateEdgeTol with the same two tolerance arguments.
  /// </summary>
  public static bool UpdateEdgeTolerance(OCC.TopoDS.TopoDS_Shape S, double MinToleranceRequest, double MaxToleranceToCheck) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateEdgeTolerance(OCC.TopoDS.TopoDS_Shape.getCPtr(S), MinToleranceRequest, MaxToleranceToCheck);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One of nine SameParameter overloads. The edge forms here return nothing, unlike the form below
  /// that returns a new edge.
  /// </summary>
  public static void SameParameter(OCC.TopoDS.TopoDS_Edge theEdge, double Tolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge), Tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SameParameter(OCC.TopoDS.TopoDS_Edge theEdge) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNewTol is passed by reference and receives a value from native code. The returned edge is a
  /// fresh wrapper, not theEdge itself.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Edge SameParameter(OCC.TopoDS.TopoDS_Edge theEdge, double theTolerance, ref double theNewTol, bool IsUseOldEdge) {
    // The wrapper is created with ownership true, so disposing or finalizing the returned edge
    // releases the native result that was produced.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge), theTolerance, ref theNewTol, IsUseOldEdge), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape form with an explicit forced flag. The two shorter shape overloads below leave forced,
  /// then Tolerance, to native code.
  /// </summary>
  public static void SameParameter(OCC.TopoDS.TopoDS_Shape S, double Tolerance, bool forced) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tolerance, forced);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SameParameter(OCC.TopoDS.TopoDS_Shape S, double Tolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SameParameter(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same shape overloads again, with a BRepTools_ReShape passed by its Standard_Transient
  /// handle. A null reshaper becomes a null native pointer.
  /// </summary>
  public static void SameParameter(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_ReShape theReshaper, double Tolerance, bool forced) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(theReshaper), Tolerance, forced);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SameParameter(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_ReShape theReshaper, double Tolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_7(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(theReshaper), Tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SameParameter(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_ReShape theReshaper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SameParameter__SWIG_8(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(theReshaper));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// verifyFaceTolerance passes through as a plain bool. The one-argument overload below leaves it
  /// to native code.
  /// </summary>
  public static void UpdateTolerances(OCC.TopoDS.TopoDS_Shape S, bool verifyFaceTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateTolerances__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), verifyFaceTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void UpdateTolerances(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateTolerances__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reshaper variants of UpdateTolerances, passing the reshaper handle in the same way as
  /// SameParameter.
  /// </summary>
  public static void UpdateTolerances(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_ReShape theReshaper, bool verifyFaceTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateTolerances__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(theReshaper), verifyFaceTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void UpdateTolerances(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_ReShape theReshaper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateTolerances__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(theReshaper));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the shape and returns nothing; all work happens on the native side for the shape's
  /// handle.
  /// </summary>
  public static void UpdateInnerTolerances(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateInnerTolerances(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call receives the handle of the solid that the variable refers to. The bool result
  /// is returned unchanged.
  /// </summary>
  public static bool OrientClosedSolid(ref OCC.TopoDS.TopoDS_Solid solid) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_OrientClosedSolid(OCC.TopoDS.TopoDS_Solid.getCPtr(solid));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a GeomAbs_Shape built from the integer the native side returns.
  /// </summary>
  public static OCC.GeomAbs.GeomAbs_Shape ContinuityOfFaces(OCC.TopoDS.TopoDS_Edge theEdge, OCC.TopoDS.TopoDS_Face theFace1, OCC.TopoDS.TopoDS_Face theFace2, double theAngleTol) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_ContinuityOfFaces(OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge), OCC.TopoDS.TopoDS_Face.getCPtr(theFace1), OCC.TopoDS.TopoDS_Face.getCPtr(theFace2), theAngleTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // C# enum casts do not validate, so a native value with no matching member still comes back as
    // a GeomAbs_Shape holding that number.
    return (OCC.GeomAbs.GeomAbs_Shape)ret;
  }

  /// <summary>
  /// Shape-level form with an angular tolerance. The next overload leaves TolAng to native code.
  /// </summary>
  public static void EncodeRegularity(OCC.TopoDS.TopoDS_Shape S, double TolAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EncodeRegularity__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), TolAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void EncodeRegularity(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EncodeRegularity__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also passes a TopTools_ListOfShape handle, so the native call works on the list that LE wraps.
  /// </summary>
  public static void EncodeRegularity(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape LE, double TolAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EncodeRegularity__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(LE), TolAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void EncodeRegularity(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape LE) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EncodeRegularity__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(LE));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge-and-two-faces form. E is passed through its handle like the faces, and the shorter
  /// overload below drops TolAng.
  /// </summary>
  public static void EncodeRegularity(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F1, OCC.TopoDS.TopoDS_Face F2, double TolAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EncodeRegularity__SWIG_4(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F1), OCC.TopoDS.TopoDS_Face.getCPtr(F2), TolAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void EncodeRegularity(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F1, OCC.TopoDS.TopoDS_Face F2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EncodeRegularity__SWIG_5(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F1), OCC.TopoDS.TopoDS_Face.getCPtr(F2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LF is handed over by its handle, so the native call works on the list object that LF refers
  /// to.
  /// </summary>
  public static void SortFaces(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_ListOfShape LF) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_SortFaces(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(LF));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument handling as SortFaces, calling the reverse-order native entry point.
  /// </summary>
  public static void ReverseSortFaces(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_ListOfShape LF) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_ReverseSortFaces(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(LF));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Full form with both the angular tolerance and ForceComputeNormals. The two shorter overloads
  /// leave trailing arguments to native code.
  /// </summary>
  public static bool EnsureNormalConsistency(OCC.TopoDS.TopoDS_Shape S, double theAngTol, bool ForceComputeNormals) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EnsureNormalConsistency__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), theAngTol, ForceComputeNormals);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool EnsureNormalConsistency(OCC.TopoDS.TopoDS_Shape S, double theAngTol) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EnsureNormalConsistency__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), theAngTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool EnsureNormalConsistency(OCC.TopoDS.TopoDS_Shape S) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_EnsureNormalConsistency__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a shape and returns nothing; any change is made through the shape's native handle.
  /// </summary>
  public static void UpdateDeflection(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_UpdateDeflection(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNewCenter goes by its handle, so results appear in that gp_Pnt object. theNewTol is a
  /// by-reference double that native code writes.
  /// </summary>
  public static void BoundingVertex(OCC.TopTools.TopTools_ListOfShape theLV, ref OCC.gp.gp_Pnt theNewCenter, ref double theNewTol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_BoundingVertex(OCC.TopTools.TopTools_ListOfShape.getCPtr(theLV), OCC.gp.gp_Pnt.getCPtr(theNewCenter), ref theNewTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve is passed by its Standard_Transient handle and both points by their gp_Pnt handles.
  /// theFirst and theLast are by-reference outputs, and the bool is the native result.
  /// </summary>
  public static bool FindValidRange(OCC.Adaptor3d.Adaptor3d_Curve theCurve, double theTolE, double theParV1, OCC.gp.gp_Pnt thePntV1, double theTolV1, double theParV2, OCC.gp.gp_Pnt thePntV2, double theTolV2, ref double theFirst, ref double theLast) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_FindValidRange__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theCurve), theTolE, theParV1, OCC.gp.gp_Pnt.getCPtr(thePntV1), theTolV1, theParV2, OCC.gp.gp_Pnt.getCPtr(thePntV2), theTolV2, ref theFirst, ref theLast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge-based form. theFirst and theLast are written by native code, and callers should read them
  /// together with the returned bool.
  /// </summary>
  public static bool FindValidRange(OCC.TopoDS.TopoDS_Edge theEdge, ref double theFirst, ref double theLast) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_FindValidRange__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge), ref theFirst, ref theLast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four flags pick which parameter bounds are extended by theExtVal. theFExtended is passed
  /// by handle, so the result goes into the face object it wraps.
  /// </summary>
  public static void ExtendFace(OCC.TopoDS.TopoDS_Face theF, double theExtVal, bool theExtUMin, bool theExtUMax, bool theExtVMin, bool theExtVMax, ref OCC.TopoDS.TopoDS_Face theFExtended) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepLib_ExtendFace(OCC.TopoDS.TopoDS_Face.getCPtr(theF), theExtVal, theExtUMin, theExtUMax, theExtVMin, theExtVMax, OCC.TopoDS.TopoDS_Face.getCPtr(theFExtended));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chains to the owning constructor, so this instance deletes the native object it creates.
  /// </summary>
  public BRepLib() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepLib(), true) {
    // The chained constructor has already stored the pointer with ownership, so if this throws,
    // the finalizer's Dispose still releases it.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
