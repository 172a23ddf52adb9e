/*
 * Wraps a native IntTools_SurfaceRangeSample through a handle and forwards every call to it by
 * P/Invoke. A sample is a U and V pair of indexes and depths, which can also be set and read as
 * two IntTools_CurveRangeSample objects. GetRangeU and GetRangeV turn the stored index and depth
 * into a parameter range for given bounds and a sample count, and the Deeper methods return an
 * index at the next depth. Each native call is followed by a check of the pending-exception flag,
 * so native errors are thrown before any value is returned. Returned objects are owned or
 * borrowed: Assign and the sample-range getters return borrowed views that hold this object alive,
 * while the ranges are owned.
 */
namespace OCC.IntTools {

using System;
using System.Runtime.InteropServices;

public class IntTools_SurfaceRangeSample : IDisposable {
  /// <summary>
  /// Native pointer of the wrapped sample; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native sample; borrowed wrappers created with false never
  /// delete it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the wrapper a borrowed view came from reachable, so the GC cannot collect it while the
  /// view is in use.
  /// </summary>
  protected object swigParent;

  public IntTools_SurfaceRangeSample(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Only a non-owning wrapper stores Parent, because only its native object lives inside another
  /// object.
  /// </summary>
  public IntTools_SurfaceRangeSample(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null argument maps to a zero handle, passing a null pointer to the native side instead of
  /// throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(IntTools_SurfaceRangeSample obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes an owned native sample when the wrapper is collected without an explicit Dispose.
  /// </summary>
  ~IntTools_SurfaceRangeSample() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from both deleting the pointer; after the
  /// first call the handle is zero and later calls do nothing but suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Ownership is cleared before the native delete, so even if the delete throws, no later
        // call repeats it.
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_SurfaceRangeSample(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained constructor marks the new native sample as owned, and any exception the native
  /// constructor left pending is thrown here.
  /// </summary>
  public IntTools_SurfaceRangeSample() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_SurfaceRangeSample__SWIG_0(), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the U and V indexes and depths in one native constructor call.
  /// </summary>
  public IntTools_SurfaceRangeSample(int theIndexU, int theDepthU, int theIndexV, int theDepthV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_SurfaceRangeSample__SWIG_1(theIndexU, theDepthU, theIndexV, theDepthV), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the sample from two curve range samples, one for U and one for V; a null argument
  /// reaches the native side as a zero handle.
  /// </summary>
  public IntTools_SurfaceRangeSample(IntTools_CurveRangeSample theRangeU, IntTools_CurveRangeSample theRangeV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_SurfaceRangeSample__SWIG_2(IntTools_CurveRangeSample.getCPtr(theRangeU), IntTools_CurveRangeSample.getCPtr(theRangeV)), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate, owned native sample from Other, so later changes to either object do not
  /// touch the other one.
  /// </summary>
  public IntTools_SurfaceRangeSample(IntTools_SurfaceRangeSample Other) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_SurfaceRangeSample__SWIG_3(IntTools_SurfaceRangeSample.getCPtr(Other)), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this object alive, so disposing it
  /// only clears its own handle and never frees native memory.
  /// </summary>
  public IntTools_SurfaceRangeSample Assign(IntTools_SurfaceRangeSample Other) {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_Assign(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(Other)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRanges(IntTools_CurveRangeSample theRangeU, IntTools_CurveRangeSample theRangeV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetRanges(swigCPtr, IntTools_CurveRangeSample.getCPtr(theRangeU), IntTools_CurveRangeSample.getCPtr(theRangeV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native handles of the two passed objects are sent, so the results are written into
  /// those existing objects; the C# references themselves are never reassigned, and the caller must
  /// pass allocated objects.
  /// </summary>
  public void GetRanges(ref IntTools_CurveRangeSample theRangeU, ref IntTools_CurveRangeSample theRangeV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetRanges(swigCPtr, IntTools_CurveRangeSample.getCPtr(theRangeU), IntTools_CurveRangeSample.getCPtr(theRangeV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIndexes(int theIndexU, int theIndexV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetIndexes(swigCPtr, theIndexU, theIndexV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both ints are passed by reference and overwritten by the native call; their values on entry
  /// are ignored.
  /// </summary>
  public void GetIndexes(ref int theIndexU, ref int theIndexV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetIndexes(swigCPtr, ref theIndexU, ref theIndexV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetIndexes, this writes the U and V depths into the two referenced ints.
  /// </summary>
  public void GetDepths(ref int theDepthU, ref int theDepthV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetDepths(swigCPtr, ref theDepthU, ref theDepthV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSampleRangeU(IntTools_CurveRangeSample theRangeSampleU) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetSampleRangeU(swigCPtr, IntTools_CurveRangeSample.getCPtr(theRangeSampleU));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed view of the U range stored in this sample, so changes made through it reach
  /// this sample; it stays valid only while this sample's native object exists.
  /// </summary>
  public IntTools_CurveRangeSample GetSampleRangeU() {
    IntTools_CurveRangeSample ret = new IntTools_CurveRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetSampleRangeU(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSampleRangeV(IntTools_CurveRangeSample theRangeSampleV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetSampleRangeV(swigCPtr, IntTools_CurveRangeSample.getCPtr(theRangeSampleV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same borrowed view as GetSampleRangeU, for the V direction.
  /// </summary>
  public IntTools_CurveRangeSample GetSampleRangeV() {
    IntTools_CurveRangeSample ret = new IntTools_CurveRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetSampleRangeV(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIndexU(int theIndexU) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetIndexU(swigCPtr, theIndexU);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetIndexU() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetIndexU(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIndexV(int theIndexV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetIndexV(swigCPtr, theIndexV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetIndexV() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetIndexV(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepthU(int theDepthU) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetDepthU(swigCPtr, theDepthU);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDepthU() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetDepthU(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepthV(int theDepthV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_SetDepthV(swigCPtr, theDepthV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDepthV() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetDepthV(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computes the U parameter range for this sample within the given bounds and sample count; the
  /// result is owned by the caller and must be disposed separately.
  /// </summary>
  public IntTools_Range GetRangeU(double theFirstU, double theLastU, int theNbSampleU) {
    IntTools_Range ret = new IntTools_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetRangeU(swigCPtr, theFirstU, theLastU, theNbSampleU), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The V counterpart of GetRangeU, and it returns an owned range in the same way.
  /// </summary>
  public IntTools_Range GetRangeV(double theFirstV, double theLastV, int theNbSampleV) {
    IntTools_Range ret = new IntTools_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetRangeV(swigCPtr, theFirstV, theLastV, theNbSampleV), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares with Other on the native side, not by wrapper reference, so two separate wrappers can
  /// compare as equal.
  /// </summary>
  public bool IsEqual(IntTools_SurfaceRangeSample Other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_IsEqual(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a U index at the next depth for the given sample count, as computed by the native
  /// side; the stored index and depth are left as they are.
  /// </summary>
  public int GetRangeIndexUDeeper(int theNbSampleU) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetRangeIndexUDeeper(swigCPtr, theNbSampleU);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The V counterpart of GetRangeIndexUDeeper, which also leaves the stored values as they are.
  /// </summary>
  public int GetRangeIndexVDeeper(int theNbSampleV) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeSample_GetRangeIndexVDeeper(swigCPtr, theNbSampleV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
