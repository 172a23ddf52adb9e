/*
 * Wraps a native indexed map whose keys and items are TCollection_AsciiString values. The wrapper
 * holds only a pointer to that map and forwards every operation across P/Invoke to
 * OCCwrapCSharpPINVOKE. Each method passes swigCPtr plus the native pointers of its arguments,
 * then checks SWIGPendingException, so an error raised on the native side surfaces as a managed
 * exception after the call returns. Ownership is tracked by swigCMemOwn: public constructors
 * create wrappers that own and delete their native map, while Assign and the Change methods return
 * wrappers that borrow memory and keep their parent reachable through swigParent.
 */
namespace OCC.TColStd {
public class TColStd_IndexedDataMapOfStringString : System.IDisposable {
  /// <summary>
  /// Handle to the native map. HandleRef keeps this wrapper reachable for the duration of each
  /// P/Invoke call, so it cannot be finalized mid-call; Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native map. It is cleared before the delete call, so a later
  /// Dispose or the finalizer never deletes a second time.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers. Holding the owner here keeps it reachable, so the owner's
  /// finalizer cannot free the memory this wrapper points into while this wrapper is alive.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public TColStd_IndexedDataMapOfStringString(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// Same as above, but a non-owning wrapper also records Parent; when cMemoryOwn is true, Parent
  /// is ignored.
  /// </summary>
  public TColStd_IndexedDataMapOfStringString(nint cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Unwraps to the native handle for a P/Invoke argument. A null wrapper yields a zero handle, so
  /// a null theOther or key reaches native code as IntPtr.Zero.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TColStd_IndexedDataMapOfStringString obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as Dispose, so an owned native map is deleted even if
  /// Dispose is never called.
  /// </summary>
  ~TColStd_IndexedDataMapOfStringString() {
    Dispose();
  }

  /// <summary>
  /// Under a lock on this instance, deletes the native map only when the handle is nonzero and
  /// owned, then zeroes the handle. Example: Dispose runs, then the finalizer; the second pass sees
  /// IntPtr.Zero and skips deletion. SuppressFinalize runs on every call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_IndexedDataMapOfStringString(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor gets an owning pointer from its own native entry point, hands it to the
  /// (cPtr, true) constructor, then rethrows any pending native exception.
  /// </summary>
  public TColStd_IndexedDataMapOfStringString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfStringString__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAllocator is unwrapped through Standard_Transient.getCPtr, so a null allocator arrives as a
  /// zero handle.
  /// </summary>
  public TColStd_IndexedDataMapOfStringString(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfStringString__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_IndexedDataMapOfStringString(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfStringString__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native map from theOther's native pointer.
  /// </summary>
  public TColStd_IndexedDataMapOfStringString(TColStd_IndexedDataMapOfStringString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfStringString__SWIG_3(TColStd_IndexedDataMapOfStringString.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the contents of this native map and theOther's native map in a single native call.
  /// Both managed wrappers keep their own pointers.
  /// </summary>
  public void Exchange(ref TColStd_IndexedDataMapOfStringString theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Exchange(swigCPtr, TColStd_IndexedDataMapOfStringString.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns theOther into this map natively. The result is wrapped as non-owning with this map as
  /// parent, so disposing the returned object never deletes anything.
  /// </summary>
  public TColStd_IndexedDataMapOfStringString Assign(TColStd_IndexedDataMapOfStringString theOther) {
    TColStd_IndexedDataMapOfStringString ret = new TColStd_IndexedDataMapOfStringString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Assign(swigCPtr, TColStd_IndexedDataMapOfStringString.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N goes straight to native code with no managed range check.
  /// </summary>
  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts the key and item natively and returns the native call's int result. Both strings are
  /// passed by native pointer, so a null argument becomes a zero handle.
  /// </summary>
  public int Add(OCC.TCollection.TCollection_AsciiString theKey1, OCC.TCollection.TCollection_AsciiString theItem) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Add(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(OCC.TCollection.TCollection_AsciiString theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Contains(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is forwarded without a managed check, so any range error can surface only from the
  /// native call, through the pending-exception check.
  /// </summary>
  public void Substitute(int theIndex, OCC.TCollection.TCollection_AsciiString theKey1, OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Substitute(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Swap(int theIndex1, int theIndex2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Swap(swigCPtr, theIndex1, theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_RemoveLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromIndex(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_RemoveFromIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_RemoveKey(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FindKey and FindFromIndex wrap the returned pointer as owned, so disposing the returned string
  /// deletes that native object, unlike the wrappers from the Change methods.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString FindKey(int theIndex) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_FindKey(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString FindFromIndex(int theIndex) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_FindFromIndex(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a string inside the map rather than a separate one. The wrapper is non-owning with
  /// this map as parent, and CRef marks it as a reference. It holds no ownership, so its validity
  /// depends on the map's native object.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeFromIndex(int theIndex) {
    OCC.TCollection.TCollection_AsciiString temp = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_ChangeFromIndex(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(temp);
  }

  public int FindIndex(OCC.TCollection.TCollection_AsciiString theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_FindIndex(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned wrapper, like FindKey; this overload takes only the key.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString FindFromKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_FindFromKey__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like ChangeFromIndex, but locates the item by key: returns a non-owning wrapper parented to
  /// this map, wrapped in CRef.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeFromKey(OCC.TCollection.TCollection_AsciiString theKey1) {
    OCC.TCollection.TCollection_AsciiString temp = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_ChangeFromKey(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(temp);
  }

  /// <summary>
  /// The bool result comes from the native lookup. theValue is passed by its existing native
  /// pointer, and no new wrapper is created.
  /// </summary>
  public bool FindFromKey(OCC.TCollection.TCollection_AsciiString theKey1, ref OCC.TCollection.TCollection_AsciiString theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_FindFromKey__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey1), OCC.TCollection.TCollection_AsciiString.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads map to three separate native entry points; doReleaseMemory and
  /// theAllocator are forwarded as given.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read from the native map on every call; nothing is cached in the wrapper.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
