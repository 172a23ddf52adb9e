/*
 * Exposes native B-spline conversion routines to managed callers through static methods that
 * forward to native entry points in OCCwrapCSharpPINVOKE. Each call turns its managed arguments
 * into raw handles with getCPtr and invokes the native routine. It then wraps any returned pointer
 * in a new managed object that owns it. Finally it rethrows any exception the native side queued
 * in SWIGPendingException. Methods returning void hand nothing back except through ref parameters
 * and the objects passed in. An instance of the class only owns a native object made by the
 * parameterless constructor and released by Dispose or the finalizer; the static methods never
 * touch that state.
 */
namespace OCC.GeomConvert {
    using System;
    using System.Runtime.InteropServices;
    
public class GeomConvert : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the GC keeps the wrapper alive for the length of a
  /// native call; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; if two wrappers are both given ownership of the same
  /// pointer, each one's Dispose deletes it.
  /// </summary>
  public GeomConvert(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper does not own the pointer, it also keeps Parent referenced, so the object
  /// holding that native memory stays reachable as long as this wrapper is.
  /// </summary>
  public GeomConvert(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  protected object swigParent;

  /// <summary>
  /// Returns the handle passed to native calls; a null wrapper maps to a zero pointer instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GeomConvert obj) {
    if (obj != null){ 
	    return obj.swigCPtr; 
	}
	else{
	    return new HandleRef(null, IntPtr.Zero);
	}
  }

  /// <summary>
  /// Release path for wrappers that were never disposed explicitly; it runs the same logic as
  /// Dispose.
  /// </summary>
  ~GeomConvert() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialises concurrent Dispose calls on the same wrapper so only one of them can reach the
    // delete.
    lock(this) {
      // A zero handle means the wrapper was already disposed or never bound, so repeat calls only
      // suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that, even if the delete throws, a later call
          // cannot delete again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomConvert(swigCPtr);
        }
        // Borrowed pointers are dropped here too, without deletion, so this wrapper cannot reach
        // the native object afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero); 
      }
      // Once released there is nothing left for the finalizer to do, so it is skipped.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Splits between knot indices FromK1 and ToK2. As in every method here, the returned wrapper
  /// owns the native result, and it is built before the pending-exception check, so on failure it
  /// is dropped and left to its finalizer.
  /// </summary>
  public static OCC.Geom.Geom_BSplineCurve SplitBSplineCurve(OCC.Geom.Geom_BSplineCurve C, int FromK1, int ToK2, bool SameOrientation) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(C), FromK1, ToK2, SameOrientation), true);
    // Native code does not throw across the boundary; it queues the exception, and this check
    // rethrows it in managed code right after the call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaving out SameOrientation calls a separate native entry point, so its default is chosen on
  /// the native side, not here.
  /// </summary>
  public static OCC.Geom.Geom_BSplineCurve SplitBSplineCurve(OCC.Geom.Geom_BSplineCurve C, int FromK1, int ToK2) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C), FromK1, ToK2), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameter-based variant: FromU1 and ToU2 are parameter values rather than knot indices, and
  /// ParametricTolerance is passed through unchanged.
  /// </summary>
  public static OCC.Geom.Geom_BSplineCurve SplitBSplineCurve(OCC.Geom.Geom_BSplineCurve C, double FromU1, double ToU2, double ParametricTolerance, bool SameOrientation) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineCurve__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(C), FromU1, ToU2, ParametricTolerance, SameOrientation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_BSplineCurve SplitBSplineCurve(OCC.Geom.Geom_BSplineCurve C, double FromU1, double ToU2, double ParametricTolerance) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineCurve__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(C), FromU1, ToU2, ParametricTolerance), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface split on knot indices in both U and V; the next two overloads drop the orientation
  /// flags from the end and leave their values to native code.
  /// </summary>
  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, int FromUK1, int ToUK2, int FromVK1, int ToVK2, bool SameUOrientation, bool SameVOrientation) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(S), FromUK1, ToUK2, FromVK1, ToVK2, SameUOrientation, SameVOrientation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, int FromUK1, int ToUK2, int FromVK1, int ToVK2, bool SameUOrientation) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(S), FromUK1, ToUK2, FromVK1, ToVK2, SameUOrientation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, int FromUK1, int ToUK2, int FromVK1, int ToVK2) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(S), FromUK1, ToUK2, FromVK1, ToVK2), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Splits along one direction only, chosen by USplit, between knot indices FromK1 and ToK2.
  /// </summary>
  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, int FromK1, int ToK2, bool USplit, bool SameOrientation) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(S), FromK1, ToK2, USplit, SameOrientation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, int FromK1, int ToK2, bool USplit) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(S), FromK1, ToK2, USplit), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface split by parameter ranges in U and V; the following two overloads drop the orientation
  /// flags in turn.
  /// </summary>
  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, double FromU1, double ToU2, double FromV1, double ToV2, double ParametricTolerance, bool SameUOrientation, bool SameVOrientation) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(S), FromU1, ToU2, FromV1, ToV2, ParametricTolerance, SameUOrientation, SameVOrientation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, double FromU1, double ToU2, double FromV1, double ToV2, double ParametricTolerance, bool SameUOrientation) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(S), FromU1, ToU2, FromV1, ToV2, ParametricTolerance, SameUOrientation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, double FromU1, double ToU2, double FromV1, double ToV2, double ParametricTolerance) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(S), FromU1, ToU2, FromV1, ToV2, ParametricTolerance), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-direction parameter split; here ParametricTolerance follows USplit, whereas in the
  /// two-direction variants it follows the four range values.
  /// </summary>
  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, double FromParam1, double ToParam2, bool USplit, double ParametricTolerance, bool SameOrientation) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_8(OCC.Standard.Standard_Transient.getCPtr(S), FromParam1, ToParam2, USplit, ParametricTolerance, SameOrientation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_BSplineSurface SplitBSplineSurface(OCC.Geom.Geom_BSplineSurface S, double FromParam1, double ToParam2, bool USplit, double ParametricTolerance) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SplitBSplineSurface__SWIG_9(OCC.Standard.Standard_Transient.getCPtr(S), FromParam1, ToParam2, USplit, ParametricTolerance), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its integer value, so the managed Convert_ParameterisationType members
  /// must keep the same numbering as the native enumeration.
  /// </summary>
  public static OCC.Geom.Geom_BSplineCurve CurveToBSplineCurve(OCC.Geom.Geom_Curve C, OCC.Convert.Convert_ParameterisationType Parameterisation) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_CurveToBSplineCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(C), (int)Parameterisation), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without a parameterisation argument, the choice is left to the native overload.
  /// </summary>
  public static OCC.Geom.Geom_BSplineCurve CurveToBSplineCurve(OCC.Geom.Geom_Curve C) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_CurveToBSplineCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any Geom_Surface is passed as a Standard_Transient handle, and the result comes back as a new
  /// owning Geom_BSplineSurface wrapper.
  /// </summary>
  public static OCC.Geom.Geom_BSplineSurface SurfaceToBSplineSurface(OCC.Geom.Geom_Surface S) {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_SurfaceToBSplineSurface(OCC.Standard.Standard_Transient.getCPtr(S)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Results come back through ArrayOfConcatenated, which the caller must create beforehand, and
  /// through ClosedFlag, which is marshalled by reference so native code can write it.
  /// ArrayOfCurves is taken by ref, but only its handle is passed, so the managed reference itself
  /// is never reassigned here.
  /// </summary>
  public static void ConcatG1(ref OCC.TColGeom.TColGeom_Array1OfBSplineCurve ArrayOfCurves, OCC.TColStd.TColStd_Array1OfReal ArrayOfToler, OCC.TColGeom.TColGeom_HArray1OfBSplineCurve ArrayOfConcatenated, ref bool ClosedFlag, double ClosedTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ConcatG1(OCC.TColGeom.TColGeom_Array1OfBSplineCurve.getCPtr(ArrayOfCurves), OCC.TColStd.TColStd_Array1OfReal.getCPtr(ArrayOfToler), OCC.Standard.Standard_Transient.getCPtr(ArrayOfConcatenated), ref ClosedFlag, ClosedTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like ConcatG1, plus ArrayOfIndices, a caller-created array passed to the native routine
  /// alongside the concatenated output.
  /// </summary>
  public static void ConcatC1(ref OCC.TColGeom.TColGeom_Array1OfBSplineCurve ArrayOfCurves, OCC.TColStd.TColStd_Array1OfReal ArrayOfToler, OCC.TColStd.TColStd_HArray1OfInteger ArrayOfIndices, OCC.TColGeom.TColGeom_HArray1OfBSplineCurve ArrayOfConcatenated, ref bool ClosedFlag, double ClosedTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ConcatC1__SWIG_0(OCC.TColGeom.TColGeom_Array1OfBSplineCurve.getCPtr(ArrayOfCurves), OCC.TColStd.TColStd_Array1OfReal.getCPtr(ArrayOfToler), OCC.Standard.Standard_Transient.getCPtr(ArrayOfIndices), OCC.Standard.Standard_Transient.getCPtr(ArrayOfConcatenated), ref ClosedFlag, ClosedTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous overload but with an explicit AngularTolerance; the shorter form leaves
  /// that value to native code.
  /// </summary>
  public static void ConcatC1(ref OCC.TColGeom.TColGeom_Array1OfBSplineCurve ArrayOfCurves, OCC.TColStd.TColStd_Array1OfReal ArrayOfToler, OCC.TColStd.TColStd_HArray1OfInteger ArrayOfIndices, OCC.TColGeom.TColGeom_HArray1OfBSplineCurve ArrayOfConcatenated, ref bool ClosedFlag, double ClosedTolerance, double AngularTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_ConcatC1__SWIG_1(OCC.TColGeom.TColGeom_Array1OfBSplineCurve.getCPtr(ArrayOfCurves), OCC.TColStd.TColStd_Array1OfReal.getCPtr(ArrayOfToler), OCC.Standard.Standard_Transient.getCPtr(ArrayOfIndices), OCC.Standard.Standard_Transient.getCPtr(ArrayOfConcatenated), ref ClosedFlag, ClosedTolerance, AngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing to managed code, so any effect is visible only through the native object
  /// behind BS.
  /// </summary>
  public static void C0BSplineToC1BSplineCurve(OCC.Geom.Geom_BSplineCurve BS, double tolerance, double AngularTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_C0BSplineToC1BSplineCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(BS), tolerance, AngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void C0BSplineToC1BSplineCurve(OCC.Geom.Geom_BSplineCurve BS, double tolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_C0BSplineToC1BSplineCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(BS), tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output goes into the caller-created tabBS; no value is returned.
  /// </summary>
  public static void C0BSplineToArrayOfC1BSplineCurve(OCC.Geom.Geom_BSplineCurve BS, OCC.TColGeom.TColGeom_HArray1OfBSplineCurve tabBS, double tolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_C0BSplineToArrayOfC1BSplineCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(BS), OCC.Standard.Standard_Transient.getCPtr(tabBS), tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument order here is AngularTolerance then tolerance, the reverse of
  /// C0BSplineToC1BSplineCurve, so positional arguments cannot be copied between the two.
  /// </summary>
  public static void C0BSplineToArrayOfC1BSplineCurve(OCC.Geom.Geom_BSplineCurve BS, OCC.TColGeom.TColGeom_HArray1OfBSplineCurve tabBS, double AngularTolerance, double tolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomConvert_C0BSplineToArrayOfC1BSplineCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(BS), OCC.Standard.Standard_Transient.getCPtr(tabBS), AngularTolerance, tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object; the chained constructor stores and owns its pointer before the
  /// pending-exception check runs.
  /// </summary>
  public GeomConvert() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomConvert(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
