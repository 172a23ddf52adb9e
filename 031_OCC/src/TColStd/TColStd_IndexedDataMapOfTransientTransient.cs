/*
 * Wraps a native indexed map from Standard_Transient keys to Standard_Transient items in a
 * disposable managed class. Each operation passes swigCPtr, plus the native pointers of its
 * arguments obtained through getCPtr, to one OCCwrapCSharpPINVOKE entry point. It then rethrows
 * any exception the native side left pending. swigCMemOwn decides whether Dispose deletes the
 * native map, and swigParent keeps an owning wrapper reachable while a non-owning one refers into
 * it. Native results of transient type come back wrapped in new Standard_Transient instances.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.TColStd {

public class TColStd_IndexedDataMapOfTransientTransient : IDisposable {
  /// <summary>
  /// Address of the native map. Dispose sets it to zero, and any later call on this wrapper passes
  /// that zero handle to the native side.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map. Dispose clears it before deleting, so a
  /// second Dispose, or the finalizer after an explicit Dispose, never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the owner here stops the GC from collecting it while
  /// this wrapper still uses a pointer that belongs to it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, Dispose only drops the handle, and
  /// nothing here keeps the pointer's owner alive.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Assign uses this form, passing false and the map it was called on as Parent.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent=Parent;
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// managed code throwing a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_IndexedDataMapOfTransientTransient obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly. Because Dispose zeroes the handle and
  /// clears the ownership flag, running it again does nothing native.
  /// </summary>
  ~TColStd_IndexedDataMapOfTransientTransient() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so a Dispose call and the finalizer cannot both pass the zero check. A
  /// non-owning wrapper only drops its handle. SuppressFinalize runs in every case, even when the
  /// handle was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_IndexedDataMapOfTransientTransient(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor first builds the native map and hands it to the owning two-argument
  /// constructor. The pending-exception check therefore runs after the wrapper already holds the
  /// pointer.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfTransientTransient__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAllocator goes through Standard_Transient.getCPtr, so a null allocator becomes a zero
  /// pointer rather than an exception.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfTransientTransient__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_IndexedDataMapOfTransientTransient(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfTransientTransient__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side builds a map from theOther's pointer. This wrapper owns that
  /// result and leaves theOther's ownership untouched.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient(TColStd_IndexedDataMapOfTransientTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfTransientTransient__SWIG_3(TColStd_IndexedDataMapOfTransientTransient.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both native pointers. Neither wrapper's swigCPtr nor its ownership flag changes here.
  /// </summary>
  public void Exchange(ref TColStd_IndexedDataMapOfTransientTransient theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Exchange(swigCPtr, TColStd_IndexedDataMapOfTransientTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with cMemoryOwn false and this map as parent. Disposing it never
  /// deletes native memory, and while it is alive it keeps this wrapper reachable.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient Assign(TColStd_IndexedDataMapOfTransientTransient theOther) {
    TColStd_IndexedDataMapOfTransientTransient ret = new TColStd_IndexedDataMapOfTransientTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Assign(swigCPtr, TColStd_IndexedDataMapOfTransientTransient.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the int reported by the native Add. A null key or item is passed as a zero pointer.
  /// </summary>
  public int Add(OCC.Standard.Standard_Transient theKey1, OCC.Standard.Standard_Transient theItem) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(OCC.Standard.Standard_Transient theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Contains(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is passed unchanged; the managed code does no range check before the native call.
  /// </summary>
  public void Substitute(int theIndex, OCC.Standard.Standard_Transient theKey1, OCC.Standard.Standard_Transient theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Substitute(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both indices reach the native call unchecked, like every index parameter in this class.
  /// </summary>
  public void Swap(int theIndex1, int theIndex2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Swap(swigCPtr, theIndex1, theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_RemoveLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromIndex(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_RemoveFromIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveKey(OCC.Standard.Standard_Transient theKey1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_RemoveKey(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the returned pointer with the ownership flag set to true, the flag that in
  /// this class makes Dispose delete the native object. Every method here that returns a
  /// Standard_Transient does the same.
  /// </summary>
  public OCC.Standard.Standard_Transient FindKey(int theIndex) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindKey(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient FindFromIndex(int theIndex) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindFromIndex(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Standard_Transient wrapper, so two calls with the same index give two
  /// distinct managed objects.
  /// </summary>
  public OCC.Standard.Standard_Transient ChangeFromIndex(int theIndex) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_ChangeFromIndex(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the int reported by the native side. A null key reaches it as a zero pointer.
  /// </summary>
  public int FindIndex(OCC.Standard.Standard_Transient theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindIndex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient FindFromKey(OCC.Standard.Standard_Transient theKey1) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindFromKey__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient ChangeFromKey(OCC.Standard.Standard_Transient theKey1) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_ChangeFromKey(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of FindFromKey that returns a bool and passes theValue's native pointer into the
  /// call. A null theValue becomes a zero pointer.
  /// </summary>
  public bool FindFromKey(OCC.Standard.Standard_Transient theKey1, OCC.Standard.Standard_Transient theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindFromKey__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1), OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads go to three separate native entry points. doReleaseMemory and
  /// theAllocator are passed through as given.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count from the native map on every call; the managed side caches nothing.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
