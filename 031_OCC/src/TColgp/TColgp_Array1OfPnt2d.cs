/*
 * Wraps a native one-dimensional array of 2D points, addressed from a lower to an upper bound, in
 * a managed class that either owns or borrows the native object through a handle. Each method
 * forwards to a native entry point and then rethrows any exception the native side left pending,
 * so a failure surfaces right after the call that caused it. Enumeration uses a separate iterator
 * object that GetEnumerator creates on each call, and elementsAsList drains that iterator into a
 * List. Value returns owning point wrappers, while ChangeFirst, ChangeLast, ChangeValue, Assign
 * and Move return non-owning wrappers tied to this array as parent, and Dispose frees the native
 * array only when this wrapper owns it.
 */
namespace OCC.TColgp {

public class TColgp_Array1OfPnt2d : global::System.Collections.Generic.IEnumerable<OCC.gp.gp_Pnt2d>, global::System.IDisposable {
  /// <summary>
  /// The native pointer is wrapped with this object as its owner, so the wrapper stays reachable
  /// while a native call uses the pointer. It is set to zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is false for borrowed pointers, such as
  /// the ones Assign and Move wrap.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object a borrowed pointer came from, so that object stays reachable and cannot be
  /// collected while this wrapper still refers into it.
  /// </summary>
  protected object swigParent;

  public TColgp_Array1OfPnt2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColgp_Array1OfPnt2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only a borrowed pointer keeps its parent. An owning wrapper does not depend on any other
    // object staying alive.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_Array1OfPnt2d obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Falls back to Dispose when the object was never disposed explicitly.
  /// </summary>
  ~TColgp_Array1OfPnt2d() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes Dispose calls on the same object run one after another.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a repeated Dispose, or the finalizer after
          // an explicit Dispose, never deletes the same native array twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfPnt2d(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block. Methods called after this
        // point pass a null pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is no longer needed once the native side has been released, or was never
      // owned.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<OCC.gp.gp_Pnt2d> GetEnumerator() {
    // Each call builds a fresh native iterator over this array, so two loops running over the same
    // array never share a position.
    return new TColgp_Array1OfPnt2d_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColgp_Array1OfPnt2d_Iterator(this);
  }

  /// <summary>
  /// The list is rebuilt on every read, in iteration order. For example, with bounds 1..3 it holds
  /// three point wrappers made by the iterator's Value, and each one is flagged as owning its
  /// native point.
  /// </summary>
  public System.Collections.Generic.List<OCC.gp.gp_Pnt2d> elementsAsList {
    get {
      global::System.Collections.Generic.List<OCC.gp.gp_Pnt2d> res = new global::System.Collections.Generic.List<OCC.gp.gp_Pnt2d>();
      foreach (OCC.gp.gp_Pnt2d i in this) {
        res.Add(i);
      }
      return res;
    }
  }

  /// <summary>
  /// Every constructor creates the native object first, with ownership set to true. It then
  /// rethrows any pending native exception, so a failed construction does not go unnoticed.
  /// </summary>
  public TColgp_Array1OfPnt2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfPnt2d(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt2d__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfPnt2d(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt2d_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt2d__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt2d_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfPnt2d(OCC.gp.gp_Pnt2d theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt2d__SWIG_3(OCC.gp.gp_Pnt2d.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfPnt2d(OCC.gp.gp_Pnt2d theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt2d__SWIG_4(OCC.gp.gp_Pnt2d.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is passed by its handle, so a null argument reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public TColgp_Array1OfPnt2d(TColgp_Array1OfPnt2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt2d__SWIG_5(TColgp_Array1OfPnt2d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue is passed by pointer, so a null theValue reaches native code as a zero pointer.
  /// </summary>
  public void Init(OCC.gp.gp_Pnt2d theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Init(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bounds are read from native code on every call. Nothing is cached on the managed side, so
  /// calls to UpdateLowerBound, UpdateUpperBound or Resize are never masked by a stale managed
  /// copy.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps whatever pointer native code returns, with ownership false and this array as
  /// parent. Disposing the result therefore never frees native memory, and while the result lives
  /// it keeps this array reachable.
  /// </summary>
  public TColgp_Array1OfPnt2d Assign(TColgp_Array1OfPnt2d theOther) {
    TColgp_Array1OfPnt2d ret = new TColgp_Array1OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Assign(swigCPtr, TColgp_Array1OfPnt2d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This follows the same wrapping as Assign. theOther's wrapper keeps its own ownership flag, and
  /// only the returned alias is non-owning.
  /// </summary>
  public TColgp_Array1OfPnt2d Move(TColgp_Array1OfPnt2d theOther) {
    TColgp_Array1OfPnt2d ret = new TColgp_Array1OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Move__SWIG_0(swigCPtr, TColgp_Array1OfPnt2d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point wrapper is non-owning and holds this array as parent, so the array outlives the
  /// reference. It is then wrapped in gp_Pnt2d.CRef.
  /// </summary>
  public OCC.gp.gp_Pnt2d.CRef ChangeFirst() {
    OCC.gp.gp_Pnt2d tmp = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(tmp);
  }

  public OCC.gp.gp_Pnt2d.CRef ChangeLast() {
    OCC.gp.gp_Pnt2d tmp = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(tmp);
  }

  /// <summary>
  /// Unlike ChangeValue, the wrapper is created with ownership true and no parent. Disposing it
  /// deletes its native point, and holding it does not keep this array alive.
  /// </summary>
  public OCC.gp.gp_Pnt2d Value(int theIndex) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This works like ChangeFirst but for the element at theIndex. The index goes to native code
  /// unchanged, and any range error comes back as the rethrown pending exception.
  /// </summary>
  public OCC.gp.gp_Pnt2d.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_Pnt2d tmp = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(tmp);
  }

  /// <summary>
  /// theIndex and the item's pointer go to native code unchanged. A null theItem becomes a zero
  /// pointer.
  /// </summary>
  public void SetValue(int theIndex, OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_SetValue(swigCPtr, theIndex, OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded as given. Any range problem with the new bounds surfaces as the
  /// rethrown pending exception.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
