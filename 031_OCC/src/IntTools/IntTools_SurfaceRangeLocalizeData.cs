/*
 * A managed wrapper around a native object that holds sampling settings for a surface's U and V
 * parameter ranges. It stores the sample counts and minimum range sizes, a set of ranges marked as
 * out, bounding boxes keyed by range, and a grid of parameters and points together with a frame
 * inside it. Every method passes swigCPtr to a matching entry point in OCCwrapCSharpPINVOKE, then
 * checks SWIGPendingException and rethrows any native error in managed code. Instances built by
 * the public constructors own their native object and free it in Dispose or the finalizer, while
 * the instance returned by Assign does not.
 */
namespace OCC.IntTools {

using System;
using System.Runtime.InteropServices;

public class IntTools_SurfaceRangeLocalizeData : global::System.IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, so this wrapper stays reachable while a native call
  /// that uses the pointer is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps the owning managed object reachable, so that owner
  /// is not finalized while this view still points into it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public IntTools_SurfaceRangeLocalizeData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only when this wrapper does not own the pointer, because an owning wrapper
  /// needs nothing else kept alive.
  /// </summary>
  public IntTools_SurfaceRangeLocalizeData(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    swigParent = null;
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method here sends a null pointer
  /// to the native side.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IntTools_SurfaceRangeLocalizeData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object if the wrapper was never disposed explicitly.
  /// </summary>
  ~IntTools_SurfaceRangeLocalizeData() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against another call, such as one from the
    // finalizer.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
		  // The flag is cleared before the delete, so a repeated call cannot delete again.
		  swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_SurfaceRangeLocalizeData(swigCPtr);
        }
        // The handle is zeroed, so later Dispose calls skip the delete. Any method called after
        // disposal passes a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper never reaches the
      // finalizer.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntTools_SurfaceRangeLocalizeData() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_SurfaceRangeLocalizeData__SWIG_0(), true) {
// If the native constructor reported an error, the wrapper has already taken ownership of the
// returned pointer. That object is freed later by the finalizer.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sample counts and minimum range sizes are passed through unchanged. GetNbSampleU,
  /// GetNbSampleV, GetMinRangeU and GetMinRangeV read them back.
  /// </summary>
  public IntTools_SurfaceRangeLocalizeData(int theNbSampleU, int theNbSampleV, double theMinRangeU, double theMinRangeV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_SurfaceRangeLocalizeData__SWIG_1(theNbSampleU, theNbSampleV, theMinRangeU, theMinRangeV), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the object that the native copy constructor returns. A null Other sends a
  /// zero pointer.
  /// </summary>
  public IntTools_SurfaceRangeLocalizeData(IntTools_SurfaceRangeLocalizeData Other) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_SurfaceRangeLocalizeData__SWIG_2(IntTools_SurfaceRangeLocalizeData.getCPtr(Other)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps whatever pointer the native Assign returns, with ownership off and this as
  /// its parent. For example, after var r = a.Assign(b), calling r.Dispose() deletes nothing, and a
  /// stays usable.
  /// </summary>
  public IntTools_SurfaceRangeLocalizeData Assign(IntTools_SurfaceRangeLocalizeData Other) {
    IntTools_SurfaceRangeLocalizeData ret = new IntTools_SurfaceRangeLocalizeData(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_Assign(swigCPtr, IntTools_SurfaceRangeLocalizeData.getCPtr(Other)), false, this);if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetNbSampleU() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetNbSampleU(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetNbSampleV() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetNbSampleV(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMinRangeU() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetMinRangeU(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMinRangeV() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetMinRangeV(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marks a range as out. IsRangeOut tests membership, ListRangeOut reports the marked ranges and
  /// RemoveRangeOutAll clears them.
  /// </summary>
  public void AddOutRange(IntTools_SurfaceRangeSample theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_AddOutRange(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Records a bounding box for the range, which FindBox looks up later.
  /// </summary>
  public void AddBox(IntTools_SurfaceRangeSample theRange, Bnd.Bnd_Box theBox) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_AddBox(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theRange), Bnd.Bnd_Box.getCPtr(theBox));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref variable is never reassigned here. Any result must arrive through the native Bnd_Box
  /// that theBox already wraps, and the return value says whether a box was found for theRange.
  /// </summary>
  public bool FindBox(IntTools_SurfaceRangeSample theRange, ref Bnd.Bnd_Box theBox) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_FindBox(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theRange), Bnd.Bnd_Box.getCPtr(theBox));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRangeOut(IntTools_SurfaceRangeSample theRange) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_IsRangeOut(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side works on the caller's list object through its pointer. This wrapper returns
  /// nothing.
  /// </summary>
  public void ListRangeOut(IntTools_ListOfSurfaceRangeSample theList) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_ListRangeOut(swigCPtr, IntTools_ListOfSurfaceRangeSample.getCPtr(theList));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRangeOutAll() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_RemoveRangeOutAll(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores a deflection value. GetGridDeflection returns it.
  /// </summary>
  public void SetGridDeflection(double theDeflection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_SetGridDeflection(swigCPtr, theDeflection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetGridDeflection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetGridDeflection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the number of U grid entries. Indexes passed to SetUParam and GetUParam are not
  /// range-checked in this wrapper.
  /// </summary>
  public void SetRangeUGrid(int theNbUGrid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_SetRangeUGrid(swigCPtr, theNbUGrid);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetRangeUGrid() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetRangeUGrid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex goes to the native side unchecked, so its valid range is whatever the native grid
  /// allows.
  /// </summary>
  public void SetUParam(int theIndex, double theUParam) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_SetUParam(swigCPtr, theIndex, theUParam);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetUParam(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetUParam(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The V counterpart of SetRangeUGrid. It pairs with SetVParam and GetVParam.
  /// </summary>
  public void SetRangeVGrid(int theNbVGrid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_SetRangeVGrid(swigCPtr, theNbVGrid);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetRangeVGrid() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetRangeVGrid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVParam(int theIndex, double theVParam) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_SetVParam(swigCPtr, theIndex, theVParam);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetVParam(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetVParam(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a point at a (U index, V index) cell of the grid. GetGridPoint reads it back.
  /// </summary>
  public void SetGridPoint(int theUIndex, int theVIndex, gp.gp_Pnt thePoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_SetGridPoint(swigCPtr, theUIndex, theVIndex, gp.gp_Pnt.getCPtr(thePoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetGridPoint(int theUIndex, int theVIndex) {
    // The returned gp_Pnt wrapper owns its native pointer (flag true), so disposing it frees that
    // point. It is independent of this object's lifetime.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetGridPoint(swigCPtr, theUIndex, theVIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the U and V parameter bounds of the frame. GetNBUPointsInFrame, GetNBVPointsInFrame,
  /// GetPointInFrame and the ParamInFrame getters then report values for that frame.
  /// </summary>
  public void SetFrame(double theUMin, double theUMax, double theVMin, double theVMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_SetFrame(swigCPtr, theUMin, theUMax, theVMin, theVMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the count of U points in the frame most recently set by SetFrame.
  /// </summary>
  public int GetNBUPointsInFrame() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetNBUPointsInFrame(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count of V points in the frame most recently set by SetFrame.
  /// </summary>
  public int GetNBVPointsInFrame() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetNBVPointsInFrame(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetGridPoint, this returns an owning gp_Pnt wrapper, but it is indexed within the frame
  /// rather than the whole grid.
  /// </summary>
  public gp.gp_Pnt GetPointInFrame(int theUIndex, int theVIndex) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetPointInFrame(swigCPtr, theUIndex, theVIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the U parameter at a frame index. The index is passed to the native side unchecked.
  /// </summary>
  public double GetUParamInFrame(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetUParamInFrame(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the V parameter at a frame index. The index is passed to the native side unchecked.
  /// </summary>
  public double GetVParamInFrame(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_GetVParamInFrame(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the grid data held by the native object. The out-range set and the stored boxes are
  /// changed only through their own methods.
  /// </summary>
  public void ClearGrid() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_SurfaceRangeLocalizeData_ClearGrid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
