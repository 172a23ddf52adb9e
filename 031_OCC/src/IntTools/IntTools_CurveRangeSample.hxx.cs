/*
 * Wraps a native range-sample object that derives from IntTools_BaseRangeSample and holds two
 * pointers. The base class gets the pointer converted by the upcast entry point, while this class
 * keeps the original pointer for its own native calls. Each method forwards to a native entry
 * point and rethrows any pending native exception.
 */
namespace OCC.IntTools {

using System;
using System.Runtime.InteropServices;

public class IntTools_CurveRangeSample : IntTools_BaseRangeSample {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before this body, so the base is built from the converted pointer while
  /// swigCPtr keeps the derived one. Both share the single ownership flag inherited from the base.
  /// </summary>
  public IntTools_CurveRangeSample(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_CurveRangeSample_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntTools_CurveRangeSample(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_CurveRangeSample_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntTools_CurveRangeSample obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntTools_CurveRangeSample() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The inherited flag is cleared before the derived delete and before base.Dispose, so the
        // base sees the object as not owned and the native object is deleted once, through the
        // derived entry point.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_CurveRangeSample(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IntTools_CurveRangeSample() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_CurveRangeSample__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntTools_CurveRangeSample(int theIndex) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_CurveRangeSample__SWIG_1(theIndex), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRangeIndex(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_CurveRangeSample_SetRangeIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetRangeIndex() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_CurveRangeSample_GetRangeIndex(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(IntTools_CurveRangeSample Other) {
    // A null Other is passed as a zero pointer.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_CurveRangeSample_IsEqual(swigCPtr, IntTools_CurveRangeSample.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntTools_Range GetRange(double theFirst, double theLast, int theNbSample) {
    // The result comes back as a new owning IntTools_Range wrapper, built from theFirst, theLast
    // and theNbSample on the native side.
    IntTools_Range ret = new IntTools_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_CurveRangeSample_GetRange(swigCPtr, theFirst, theLast, theNbSample), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetRangeIndexDeeper(int theNbSample) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_CurveRangeSample_GetRangeIndexDeeper(swigCPtr, theNbSample);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
