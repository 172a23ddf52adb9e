/*
 * Wraps a native map from extended-string keys to byte values, with each method forwarding to
 * OCC.SWIG.OCCwrapCSharpPINVOKE through the stored native handle. Every native call is followed by
 * a check of SWIGPendingException, so a native failure surfaces as a managed exception on the next
 * line. The native object is deleted only if this wrapper owns it, either by an explicit Dispose
 * or by the finalizer. Values cross the boundary as plain bytes. Keys are passed as the handles of
 * their TCollection_ExtendedString wrappers.
 */
namespace OCC.TDataStd {

using System;
using System.Runtime.InteropServices;

public class TDataStd_DataMapOfStringByte : IDisposable {
  /// <summary>
  /// Native object pointer; HandleRef keeps this wrapper reachable for the length of each P/Invoke
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map; when false, another object is responsible for it
  /// and Dispose only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference only to keep the parent wrapper reachable, and so not finalized, for as long
  /// as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn true this wrapper becomes responsible for
  /// deleting it.
  /// </summary>
  public TDataStd_DataMapOfStringByte(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for non-owning wrappers, such as the one Assign returns; an owning
  /// wrapper does not need its parent kept alive.
  /// </summary>
  public TDataStd_DataMapOfStringByte(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to HandleRef(null, IntPtr.Zero), so the native side receives a null
  /// pointer instead of the call throwing here.
  /// </summary>
  public static HandleRef getCPtr(TDataStd_DataMapOfStringByte obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A finalizer that was never suppressed still frees an owned native map if Dispose was not
  /// called.
  /// </summary>
  ~TDataStd_DataMapOfStringByte() {
    Dispose();
  }

  /// <summary>
  /// For example, the first call on an owned map clears the flag, deletes the native map and zeroes
  /// the handle; a second call finds a zero handle and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later path can delete the same
          // pointer again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringByte(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so the finalizer never runs after any
      // Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained constructor creates the native map first; only afterwards can a pending native
  /// exception be checked and thrown.
  /// </summary>
  public TDataStd_DataMapOfStringByte() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringByte__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringByte(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringByte__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringByte(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringByte__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native map is built from theOther's handle, so a null theOther passes a null pointer
  /// to the native constructor.
  /// </summary>
  public TDataStd_DataMapOfStringByte(TDataStd_DataMapOfStringByte theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringByte__SWIG_3(TDataStd_DataMapOfStringByte.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is taken by ref but never reassigned; only the native objects behind the two handles
  /// are passed, so both wrappers keep their own handles.
  /// </summary>
  public void Exchange(ref TDataStd_DataMapOfStringByte theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Exchange(swigCPtr, TDataStd_DataMapOfStringByte.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this map as its parent, so disposing
  /// it deletes nothing and this map stays reachable while it is in use.
  /// </summary>
  public TDataStd_DataMapOfStringByte Assign(TDataStd_DataMapOfStringByte theOther) {
    TDataStd_DataMapOfStringByte ret = new TDataStd_DataMapOfStringByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Assign(swigCPtr, TDataStd_DataMapOfStringByte.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Bind(OCC.TCollection.TCollection_ExtendedString theKey, byte theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Bind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_IsBound(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_UnBind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte Find(OCC.TCollection.TCollection_ExtendedString theKey) {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed by ref, so the native call can write the found byte into the caller's
  /// variable; the bool result comes from the native call.
  /// </summary>
  public bool Find(OCC.TCollection.TCollection_ExtendedString theKey, ref byte theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), ref theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A byte is returned by value, so changing the returned copy does not change the entry in the
  /// map.
  /// </summary>
  public byte ChangeFind(OCC.TCollection.TCollection_ExtendedString theKey) {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_ChangeFind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads call three separate native entry points: one with the bool, one with
  /// no argument and one with the allocator's handle.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes from the native map on every call; nothing is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
