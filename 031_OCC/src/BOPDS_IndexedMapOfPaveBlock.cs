/*
 * Wraps a native indexed map of pave blocks whose keys are added, looked up by key or by index,
 * swapped, substituted and removed through P/Invoke. The four constructors each build a native map
 * owned by this wrapper, and Dispose or the finalizer deletes it at most once. Keys cross as
 * Standard_Transient handles, while FindKey wraps the native key pointer in a new BOPDS_PaveBlock.
 * After every native call, a pending native exception is rethrown.
 */
namespace OCC {
namespace BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_IndexedMapOfPaveBlock : global::System.IDisposable {
  /// <summary>
  /// Native handle paired with this wrapper; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose deletes the native map; wrappers returned by accessors on other
  /// objects are created with it false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed maps, to keep the owning wrapper reachable.
  /// </summary>
  protected object swigParent;

  public BOPDS_IndexedMapOfPaveBlock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPDS_IndexedMapOfPaveBlock(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BOPDS_IndexedMapOfPaveBlock obj) {
    // A null map becomes a zero handle, so a null argument reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_IndexedMapOfPaveBlock() {
    // Runs the same Dispose logic when an undisposed wrapper is collected.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared first, so a repeated Dispose cannot delete the map again.
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_IndexedMapOfPaveBlock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

	/// <summary>
	/// Constructors
	/// </summary>
  public BOPDS_IndexedMapOfPaveBlock() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_IndexedMapOfPaveBlock__SWIG_0(), true) {
    // Native map built with default settings and owned by this wrapper.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bucket count and allocator go straight to the native constructor without any range check
  /// here.
  /// </summary>
  public BOPDS_IndexedMapOfPaveBlock(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_IndexedMapOfPaveBlock__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_IndexedMapOfPaveBlock(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_IndexedMapOfPaveBlock__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second native map from theOther's handle and owns it; a null theOther is passed as a
  /// zero handle.
  /// </summary>
  public BOPDS_IndexedMapOfPaveBlock(BOPDS_IndexedMapOfPaveBlock theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_IndexedMapOfPaveBlock__SWIG_3(BOPDS_IndexedMapOfPaveBlock.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(ref BOPDS_IndexedMapOfPaveBlock theOther) {
    // Only the two native handles are passed; the C# variable theOther keeps referring to the same
    // wrapper object.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Exchange(swigCPtr, BOPDS_IndexedMapOfPaveBlock.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_IndexedMapOfPaveBlock Assign(BOPDS_IndexedMapOfPaveBlock theOther) {
    // The returned pointer is wrapped without ownership and with this map as parent, so disposing
    // the result frees nothing.
    BOPDS_IndexedMapOfPaveBlock ret = new BOPDS_IndexedMapOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Assign(swigCPtr, BOPDS_IndexedMapOfPaveBlock.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int theExtent) {
    // theExtent is forwarded unchecked.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_ReSize(swigCPtr, theExtent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Add(BOPDS_PaveBlock theKey1) {
    // Keys pass through Standard_Transient.getCPtr, so BOPDS_PaveBlock has to derive from that
    // type; the integer result comes unchanged from the native map.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(BOPDS_PaveBlock theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Contains(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Substitute(int theIndex, BOPDS_PaveBlock theKey1) {
    // Index and key are forwarded unchecked, and any exception the native side records is rethrown
    // below.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Substitute(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Swap(int theIndex1, int theIndex2) {
    // Both indices are forwarded as given.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Swap(swigCPtr, theIndex1, theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_RemoveLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromIndex(int theIndex) {
    // The index goes straight to the native map; RemoveKey removes by key instead and reports the
    // native result as a bool.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_RemoveFromIndex(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveKey(BOPDS_PaveBlock theKey1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_RemoveKey(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_PaveBlock FindKey(int theIndex) {
    // Each call wraps the returned pointer in a new BOPDS_PaveBlock built with the ownership flag
    // set, unlike the non-owning wrapper that Assign returns.
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_FindKey(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindIndex(BOPDS_PaveBlock theKey1) {
    // Reverse lookup of FindKey: the key goes in as a handle and the native index comes back.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_FindIndex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(bool doReleaseMemory) {
    // The three Clear overloads call three distinct native entry points: one with a release flag,
    // one with no argument and one with a new allocator.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    // Read from the native map on each call; no count is kept in C#.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
