/*
 * Exposes a native hash map from TCollection_ExtendedString keys to integers through a HandleRef
 * and a set of P/Invoke calls, checking the pending-exception flag after each call and throwing
 * what it holds. Keys are always passed by native pointer, and results come back as plain int or
 * bool values. A wrapper either owns its native map and deletes it in Dispose or the finalizer, or
 * only refers to one, as with the result of Assign, which holds its source map as a parent.
 * TColStd_DataMapOfStringInteger_Iterator walks a map built by this class.
 */
namespace OCC.TColStd {

using global::System;
using global::System.Runtime.InteropServices;

public class TColStd_DataMapOfStringInteger : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; cleared before the delete so a second
  /// Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its pointer; it holds the owning object so the garbage
  /// collector keeps that object alive while this view exists.
  /// </summary>
  protected object swigParent;

  public TColStd_DataMapOfStringInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_DataMapOfStringInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_DataMapOfStringInteger obj) {
    // A null wrapper becomes a zero handle, which native calls receive as a null map pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_DataMapOfStringInteger() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the map was already released or never set, so only the finalization
      // suppression runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_DataMapOfStringInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TColStd_DataMapOfStringInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_DataMapOfStringInteger__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// NCollection_BaseAllocator is passed through Standard_Transient.getCPtr, which the compiler
  /// accepts only because it derives from Standard_Transient; a null allocator is sent as a zero
  /// pointer.
  /// </summary>
  public TColStd_DataMapOfStringInteger(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_DataMapOfStringInteger__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_DataMapOfStringInteger(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_DataMapOfStringInteger__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_DataMapOfStringInteger(TColStd_DataMapOfStringInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_DataMapOfStringInteger__SWIG_3(TColStd_DataMapOfStringInteger.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is only read: the native call gets its pointer, and the C# reference passed by ref is
  /// never reassigned.
  /// </summary>
  public void Exchange(ref TColStd_DataMapOfStringInteger theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Exchange(swigCPtr, TColStd_DataMapOfStringInteger.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_DataMapOfStringInteger Assign(TColStd_DataMapOfStringInteger theOther) {
    // The result refers to the map the native Assign returns, does not own it, and keeps this
    // alive as its parent.
    TColStd_DataMapOfStringInteger ret = new TColStd_DataMapOfStringInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Assign(swigCPtr, TColStd_DataMapOfStringInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Bind(OCC.TCollection.TCollection_ExtendedString theKey, int theItem) {
    // The key goes by native pointer and the item by value; the returned bool comes straight from
    // the native Bind.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Bind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_IsBound(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_UnBind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Find(OCC.TCollection.TCollection_ExtendedString theKey) {
    // This overload returns the int directly; the next overload reports presence as a bool and
    // writes the value through its ref argument instead.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Find(OCC.TCollection.TCollection_ExtendedString theKey, ref int theValue) {
    // theValue is passed by ref to the native call, so it is only meaningful when the result is
    // true.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), ref theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ChangeFind(OCC.TCollection.TCollection_ExtendedString theKey) {
    // The int is copied into C#, so changing the returned number does not change the value stored
    // in the map.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_ChangeFind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(bool doReleaseMemory) {
    // The three Clear overloads forward to three separate native entry points: one with a
    // memory-release flag, one with no arguments, and one taking an allocator passed as a
    // Standard_Transient pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
