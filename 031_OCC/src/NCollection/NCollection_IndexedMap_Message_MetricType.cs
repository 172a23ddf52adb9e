/*
 * Wraps a native indexed map of Message_MetricType keys in a managed object that holds the native
 * pointer and forwards each operation to OCCwrapCSharpPINVOKE. Every method has the same shape: it
 * calls the native entry point, then checks SWIGPendingException.Pending and rethrows the
 * exception recorded during that call, so a native error surfaces right after the call that caused
 * it. Ownership is tracked by swigCMemOwn. Maps built by the public constructors own their native
 * object and delete it in Dispose, while Assign returns a non-owning view that is tied to this map
 * through swigParent.
 */
namespace OCC.NCollection {
using System;
using System.Runtime.InteropServices;

public class NCollection_IndexedMap_Message_MetricType : IDisposable {
  /// <summary>
  /// Native address of the map. Wrapping it in a HandleRef keeps this wrapper reachable for the
  /// length of each P/Invoke call, so the finalizer cannot free the native object while a call is
  /// still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, the native memory belongs to some
  /// other owner and is left alone.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning views. It keeps the owning wrapper alive as long as the view exists,
  /// so the owner's finalizer cannot delete native memory the view still points at.
  /// </summary>
  protected object swigParent = null;

  public NCollection_IndexedMap_Message_MetricType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false, because an owning wrapper controls its own
  /// native lifetime.
  /// </summary>
  public NCollection_IndexedMap_Message_MetricType(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// this accessor throwing NullReferenceException on obj.swigCPtr.
  /// </summary>
  public static HandleRef getCPtr(NCollection_IndexedMap_Message_MetricType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This is the fallback for wrappers that were never disposed explicitly. It reaches the same
  /// Dispose path.
  /// </summary>
  ~NCollection_IndexedMap_Message_MetricType() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose between a user thread and the finalizer. swigCMemOwn is cleared
    // before the delete and the handle is zeroed afterwards, so a second call skips both branches
    // and the native object is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_IndexedMap_Message_MetricType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed in every case, including for non-owning or already disposed
      // wrappers.
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Each public constructor chains to (IntPtr, true), so the new wrapper owns the native map. The
/// pending check runs only after the chained constructor has stored the returned pointer.
/// </summary>
public NCollection_IndexedMap_Message_MetricType() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_IndexedMap_Message_MetricType__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

public NCollection_IndexedMap_Message_MetricType(int theNbBuckets, NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_IndexedMap_Message_MetricType__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

public NCollection_IndexedMap_Message_MetricType(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_IndexedMap_Message_MetricType__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Builds a separate native map from theOther, owned by the new wrapper. A null theOther reaches
/// native code as a zero pointer through getCPtr.
/// </summary>
public NCollection_IndexedMap_Message_MetricType(NCollection_IndexedMap_Message_MetricType theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_IndexedMap_Message_MetricType__SWIG_3(NCollection_IndexedMap_Message_MetricType.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Although theOther is passed by ref, the C# reference is never reassigned. Only the two native
/// pointers are passed, so both wrappers keep their own pointer and ownership flag whatever happens
/// to the native contents.
/// </summary>
public void Exchange(ref NCollection_IndexedMap_Message_MetricType theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Exchange(swigCPtr, NCollection_IndexedMap_Message_MetricType.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

public NCollection_IndexedMap_Message_MetricType Assign(NCollection_IndexedMap_Message_MetricType theOther) {
    // The returned pointer is wrapped as non-owning with this map as parent. Disposing the result
    // therefore never deletes native memory, and holding the result keeps this map alive.
    NCollection_IndexedMap_Message_MetricType ret = new NCollection_IndexedMap_Message_MetricType(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Assign(swigCPtr, NCollection_IndexedMap_Message_MetricType.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public void ReSize(int theExtent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_ReSize(swigCPtr, theExtent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The key is passed by reference straight to native code, and the int that comes back is
  /// returned unchanged.
  /// </summary>
  public int Add(ref OCC.Message.Message_MetricType theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Add(swigCPtr, ref theKey1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(ref OCC.Message.Message_MetricType theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Contains(swigCPtr, ref theKey1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Substitute(int theIndex, ref OCC.Message.Message_MetricType theKey1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Substitute(swigCPtr, theIndex, ref theKey1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Swap(int theIndex1, int theIndex2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Swap(swigCPtr, theIndex1, theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_RemoveLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromIndex(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_RemoveFromIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveKey(ref OCC.Message.Message_MetricType theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_RemoveKey(swigCPtr, ref theKey1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key comes back by value from the native call, so no wrapper or parent link is created for
  /// it.
  /// </summary>
  public OCC.Message.Message_MetricType FindKey(int theIndex) {
    OCC.Message.Message_MetricType ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_FindKey(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindIndex(ref OCC.Message.Message_MetricType theKey1) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_FindIndex(swigCPtr, ref theKey1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three Clear overloads calls its own native entry point, and the arguments decide
  /// which one runs: a flag, nothing, or an allocator pointer.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
