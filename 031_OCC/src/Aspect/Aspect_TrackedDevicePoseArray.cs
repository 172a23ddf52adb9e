/*
 * Wraps a native bounded array of pose records and makes it enumerable from C#. GetEnumerator
 * builds an Aspect_TrackedDevicePoseArray_Iterator over this array, and elementsAsList walks that
 * iterator to collect the elements into a managed list. Each of the six public constructors
 * creates a native array owned by the new wrapper. Element access is split two ways. Value returns
 * owned wrappers. ChangeFirst, ChangeLast and ChangeValue return a CRef around a non-owning
 * wrapper tied to this array. Every call forwards swigCPtr and rethrows a pending native exception
 * afterwards. Dispose deletes the native array once, and only when it is owned.
 */
namespace OCC.Aspect {
public class Aspect_TrackedDevicePoseArray : global::System.Collections.Generic.IEnumerable<Aspect_TrackedDevicePose>, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True for arrays made by the public constructors. False for the wrappers returned by Assign and
  /// Move, which must not delete the array they point to.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  public Aspect_TrackedDevicePoseArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Non-owning wrappers such as those returned by Assign and Move keep this array as parent, so it
  /// stays reachable while they are in use.
  /// </summary>
  public Aspect_TrackedDevicePoseArray(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle. The copy constructor and Assign therefore pass a null pointer when
  /// given null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_TrackedDevicePoseArray obj) {
	if (obj != null)
	{
		return obj.swigCPtr;
	} else {
		return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
  }

  ~Aspect_TrackedDevicePoseArray() {
    Dispose();
  }

  public virtual void Dispose() {
    // Guarded by the lock and the zero check, so a repeated Dispose, or the finalizer after an
    // explicit Dispose, cannot delete the native array twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_TrackedDevicePoseArray(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a fresh iterator wrapper that owns its native iterator. Two loops over the
  /// same array never share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<Aspect_TrackedDevicePose> GetEnumerator() {
	return new Aspect_TrackedDevicePoseArray_Iterator(this);
  }

  /// <summary>
  /// The non-generic interface returns the same kind of fresh iterator as the generic overload.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
	return new Aspect_TrackedDevicePoseArray_Iterator(this);
  }

  /// <summary>
  /// Builds a new list on every read by running a full foreach over the array. Each item comes from
  /// the iterator's Value, so each list element is an owning wrapper. If the first MoveNext finds
  /// More false, the list is empty.
  /// </summary>
  public global::System.Collections.Generic.List<Aspect_TrackedDevicePose> elementsAsList {
	get {
		global::System.Collections.Generic.List<Aspect_TrackedDevicePose> items = new global::System.Collections.Generic.List<Aspect_TrackedDevicePose>();
		foreach (Aspect_TrackedDevicePose item in this) {
			items.Add(item);
		}
		return items;
	}
  }

  public Aspect_TrackedDevicePoseArray() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePoseArray__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are passed unchanged as the index range. The managed side performs no
  /// check on them.
  /// </summary>
  public Aspect_TrackedDevicePoseArray(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePoseArray__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed by handle, together with the same bounds as the two-argument overload.
  /// </summary>
  public Aspect_TrackedDevicePoseArray(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Aspect_TrackedDevicePose_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePoseArray__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Aspect_TrackedDevicePose_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theBegin's handle (a zero handle for null), the bounds and the theUseBuffer flag. The
  /// next overload calls a separate native constructor without that flag.
  /// </summary>
  public Aspect_TrackedDevicePoseArray(Aspect_TrackedDevicePose theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePoseArray__SWIG_3(Aspect_TrackedDevicePose.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_TrackedDevicePoseArray(Aspect_TrackedDevicePose theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePoseArray__SWIG_4(Aspect_TrackedDevicePose.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther goes by handle to its own native constructor, and the new native array is owned by
  /// this wrapper.
  /// </summary>
  public Aspect_TrackedDevicePoseArray(Aspect_TrackedDevicePoseArray theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePoseArray__SWIG_5(Aspect_TrackedDevicePoseArray.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue is passed by handle; null becomes a zero handle through getCPtr.
  /// </summary>
  public void Init(Aspect_TrackedDevicePose theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Init(swigCPtr, Aspect_TrackedDevicePose.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and holds this array as parent. Disposing it
  /// leaves the native memory to this array's own wrapper.
  /// </summary>
  public Aspect_TrackedDevicePoseArray Assign(Aspect_TrackedDevicePoseArray theOther) {
    Aspect_TrackedDevicePoseArray ret = new Aspect_TrackedDevicePoseArray(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Assign(swigCPtr, Aspect_TrackedDevicePoseArray.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_TrackedDevicePoseArray Move(Aspect_TrackedDevicePoseArray theOther) {
    // Same ownership as Assign: a borrowed wrapper parented to this array.
    Aspect_TrackedDevicePoseArray ret = new Aspect_TrackedDevicePoseArray(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Move__SWIG_0(swigCPtr, Aspect_TrackedDevicePoseArray.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_TrackedDevicePose.CRef ChangeFirst() {
    // ChangeFirst, ChangeLast and ChangeValue wrap the native element as non-owning with this
    // array as parent. The element wrapper keeps the array reachable and never deletes the element
    // itself.
    Aspect_TrackedDevicePose ret = new Aspect_TrackedDevicePose(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Aspect_TrackedDevicePose.CRef(ret);
  }

  public Aspect_TrackedDevicePose.CRef ChangeLast() {
    Aspect_TrackedDevicePose ret = new Aspect_TrackedDevicePose(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Aspect_TrackedDevicePose.CRef(ret);
  }

  public Aspect_TrackedDevicePose Value(int theIndex) {
    // The result is wrapped as owning, so each returned object is deleted by its own Dispose or
    // finalizer and is not tied to this array.
    Aspect_TrackedDevicePose ret = new Aspect_TrackedDevicePose(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_TrackedDevicePose.CRef ChangeValue(int theIndex) {
    // No managed range check is made on theIndex. A native exception left pending by the call is
    // rethrown on the next line.
    Aspect_TrackedDevicePose ret = new Aspect_TrackedDevicePose(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Aspect_TrackedDevicePose.CRef(ret);
  }

  public void SetValue(int theIndex, Aspect_TrackedDevicePose theItem) {
    // theItem is passed by handle, and a null theItem becomes a zero handle through getCPtr.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_SetValue(swigCPtr, theIndex, Aspect_TrackedDevicePose.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    // Only the bound is sent; no managed state changes, since the wrapper holds nothing but the
    // handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // theToCopyData is forwarded as given. The wrapper keeps the same swigCPtr across the resize,
    // so existing references to this wrapper stay valid as references.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
