/*
 * Wraps a native hash map from interactive objects to global statuses and forwards each operation
 * to native code. A wrapper either owns its native map, deleting it once on Dispose or
 * finalization, or borrows it and may then keep a parent reference alive. Lookups return new C#
 * wrappers around native results. Every call checks for a pending native exception and rethrows
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class AIS_DataMapOfIOStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This is set only for non-owning wrappers. Holding the parent keeps the owner from being
  /// finalized, and its native map from being deleted, while this borrowed view is in use.
  /// </summary>
  protected object swigParent;

  public AIS_DataMapOfIOStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public AIS_DataMapOfIOStatus(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing, so native code receives a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(AIS_DataMapOfIOStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIS_DataMapOfIOStatus() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from running at once. Ownership is cleared before the
  /// native delete and the handle is zeroed afterwards, so a second call finds a zero handle and
  /// deletes nothing. A borrowed map is only detached, never deleted.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_DataMapOfIOStatus(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }
  }

  public AIS_DataMapOfIOStatus() : this(OCCwrapCSharpPINVOKE.new_AIS_DataMapOfIOStatus__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNbBuckets sizes the native table up front, and theAllocator is passed as its native handle.
  /// </summary>
  public AIS_DataMapOfIOStatus(int theNbBuckets, NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_AIS_DataMapOfIOStatus__SWIG_1(theNbBuckets, Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_DataMapOfIOStatus(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_AIS_DataMapOfIOStatus__SWIG_2(theNbBuckets), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native map from theOther that this wrapper owns.
  /// </summary>
  public AIS_DataMapOfIOStatus(AIS_DataMapOfIOStatus theOther) : this(OCCwrapCSharpPINVOKE.new_AIS_DataMapOfIOStatus__SWIG_3(AIS_DataMapOfIOStatus.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native maps take part; theOther is passed by ref but is never reassigned.
  /// </summary>
  public void Exchange(ref AIS_DataMapOfIOStatus theOther) {
    OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Exchange(swigCPtr, AIS_DataMapOfIOStatus.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this as its parent. Disposing it
  /// leaves the native map alive, and this wrapper stays reachable as long as the result is.
  /// </summary>
  public AIS_DataMapOfIOStatus Assign(AIS_DataMapOfIOStatus theOther) {
    AIS_DataMapOfIOStatus ret = new AIS_DataMapOfIOStatus(OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Assign(swigCPtr, AIS_DataMapOfIOStatus.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_ReSize(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Bind(AIS_InteractiveObject theKey, AIS_GlobalStatus theItem) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Bind(swigCPtr, Standard.Standard_Transient.getCPtr(theKey), Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(AIS_InteractiveObject theKey) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_IsBound(swigCPtr, Standard.Standard_Transient.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(AIS_InteractiveObject theKey) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_UnBind(swigCPtr, Standard.Standard_Transient.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_GlobalStatus Find(AIS_InteractiveObject theKey) {
    // The returned status is a fresh C# wrapper marked as owning its native reference.
    AIS_GlobalStatus ret = new AIS_GlobalStatus(OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Find__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theKey)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed as a native handle, and the bool reports the outcome instead of a new
  /// wrapper being returned.
  /// </summary>
  public bool Find(AIS_InteractiveObject theKey, AIS_GlobalStatus theValue) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Find__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theKey), Standard.Standard_Transient.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_GlobalStatus ChangeFind(AIS_InteractiveObject theKey) {
    AIS_GlobalStatus ret = new AIS_GlobalStatus(OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_ChangeFind(swigCPtr, Standard.Standard_Transient.getCPtr(theKey)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads reach separate native entry points: one with a release flag, one
  /// with no argument, and one with an allocator.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Clear__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
