/*
 * Wraps a native set of BOPDS_PaveBlock keys in a disposable C# class. Every method passes the
 * wrapper's native handle, and the handles of any key or map arguments, to a matching entry in
 * OCCwrapCSharpPINVOKE, then rethrows any exception the native side left pending. swigCMemOwn
 * decides per instance whether Dispose or the finalizer deletes the native map. Wrappers from the
 * public constructors own their map; the reference Assign returns does not. Keys cross the
 * boundary through Standard_Transient.getCPtr and maps through this class's getCPtr, and both turn
 * null into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_MapOfPaveBlock : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of a native call that uses it, so the finalizer cannot delete the map mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map on Dispose, false for a view onto memory
  /// that another object owns.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning object for a non-owning wrapper, so the garbage collector cannot finalize
  /// that owner and free the native memory while this wrapper still points into it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true, this wrapper takes on deleting it.
  /// </summary>
  public BOPDS_MapOfPaveBlock(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPDS_MapOfPaveBlock(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers, since an owning wrapper has nothing else to
    // keep alive.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Yields a zero handle for a null wrapper, so a null argument reaches the native side as a null
  /// pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_MapOfPaveBlock obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer fallback that runs Dispose if the caller never did, so an owned native map is still
  /// deleted.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification="generated")]
  ~BOPDS_MapOfPaveBlock() {
    Dispose();
  }

  /// <summary>
  /// Teardown under a lock on this instance. The first call deletes the map when owned and zeroes
  /// the handle. Later calls find a zero handle and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later pass through Dispose can
          // delete the same pointer a second time.
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_MapOfPaveBlock(swigCPtr);
        }
        // Owned and borrowed wrappers both get a zeroed handle, so after Dispose this object no
        // longer refers to native memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns an empty native map. The pending-exception check after each native call is
  /// how errors raised natively surface as C# exceptions; without it they would go unnoticed.
  /// </summary>
  public BOPDS_MapOfPaveBlock() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_MapOfPaveBlock__SWIG_0(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bucket count and allocator go straight to the native constructor. The allocator is
  /// converted through Standard_Transient.getCPtr, so a null allocator arrives as a zero handle.
  /// </summary>
  public BOPDS_MapOfPaveBlock(int theNbBuckets, global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_MapOfPaveBlock__SWIG_1(theNbBuckets, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_MapOfPaveBlock(int theNbBuckets) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_MapOfPaveBlock__SWIG_2(theNbBuckets), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This wrapper owns whatever pointer the native copy constructor returns for theOther's handle.
  /// </summary>
  public BOPDS_MapOfPaveBlock(BOPDS_MapOfPaveBlock theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_MapOfPaveBlock__SWIG_3(BOPDS_MapOfPaveBlock.getCPtr(theOther)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both handles go to a single native call. The theOther reference itself is never reassigned on
  /// the C# side.
  /// </summary>
  public void Exchange(ref BOPDS_MapOfPaveBlock theOther) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Exchange(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_MapOfPaveBlock Assign(BOPDS_MapOfPaveBlock theOther) {
    // The returned wrapper does not own its pointer and keeps this map as its parent. Disposing it
    // frees nothing, and this map stays alive while the result is referenced.
    BOPDS_MapOfPaveBlock ret = new BOPDS_MapOfPaveBlock(global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Assign(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_ReSize(swigCPtr, N);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Add(BOPDS_PaveBlock theKey) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Add(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_PaveBlock Added(BOPDS_PaveBlock theKey) {
    // Unlike Assign, the returned pave block wrapper is created as owning, so it needs disposing
    // like any owned wrapper.
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Added(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(BOPDS_PaveBlock theKey) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Contains__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(BOPDS_PaveBlock K) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Remove(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(K));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(bool doReleaseMemory) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Clear__SWIG_1(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Clear__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Size(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(BOPDS_MapOfPaveBlock theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_IsEqual(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whole-map overload of Contains. The argument type picks a different native entry point at
  /// compile time.
  /// </summary>
  public bool Contains(BOPDS_MapOfPaveBlock theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Contains__SWIG_1(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends this map's handle first, then left, then right. A null argument is sent as a zero
  /// handle.
  /// </summary>
  public void Union(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Union(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theLeft), BOPDS_MapOfPaveBlock.getCPtr(theRight));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single-argument set operations return the native boolean result, while the two-argument
  /// forms such as Union return nothing.
  /// </summary>
  public bool Unite(BOPDS_MapOfPaveBlock theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Unite(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasIntersection(BOPDS_MapOfPaveBlock theMap) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_HasIntersection(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theMap));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Intersection(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Intersection(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theLeft), BOPDS_MapOfPaveBlock.getCPtr(theRight));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Intersect(BOPDS_MapOfPaveBlock theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Intersect(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtraction(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Subtraction(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theLeft), BOPDS_MapOfPaveBlock.getCPtr(theRight));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Subtract(BOPDS_MapOfPaveBlock theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Subtract(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Difference(BOPDS_MapOfPaveBlock theLeft, BOPDS_MapOfPaveBlock theRight) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Difference(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theLeft), BOPDS_MapOfPaveBlock.getCPtr(theRight));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Differ(BOPDS_MapOfPaveBlock theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Differ(swigCPtr, BOPDS_MapOfPaveBlock.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
