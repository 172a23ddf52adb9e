/*
 * Wraps a native map from extended-string keys to handles of integer arrays, with each method
 * forwarding to OCC.SWIG.OCCwrapCSharpPINVOKE. The class follows the same pattern as the byte map:
 * a HandleRef to the native object, an ownership flag, and a parent reference for non-owning
 * views. Every native call is followed by a SWIGPendingException check that rethrows native
 * failures. Array values are passed in as Standard_Transient handles. They come back as new owning
 * TColStd_HArray1OfInteger wrappers, so each lookup yields a separate managed object.
 */
namespace OCC.TDataStd {

using System;
using System.Runtime.InteropServices;

public class TDataStd_DataMapOfStringHArray1OfInteger : IDisposable {
  /// <summary>
  /// Native map pointer; the HandleRef keeps this wrapper alive during each P/Invoke call that uses
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native map or only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the parent wrapper is not finalized while this one is
  /// reachable.
  /// </summary>
  protected object swigParent;

  public TDataStd_DataMapOfStringHArray1OfInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TDataStd_DataMapOfStringHArray1OfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null argument yields a zero handle instead of a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TDataStd_DataMapOfStringHArray1OfInteger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDataStd_DataMapOfStringHArray1OfInteger() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose calls on this object; the zeroed handle makes every call after the
  /// first a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringHArray1OfInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native map is constructed before the body checks for a pending exception.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringHArray1OfInteger(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_DataMapOfStringHArray1OfInteger(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Construction from theOther passes its handle to the native constructor, where a null theOther
  /// arrives as a null pointer.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfInteger(TDataStd_DataMapOfStringHArray1OfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_3(TDataStd_DataMapOfStringHArray1OfInteger.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref parameter is not reassigned; both wrappers keep their handles and only the native
  /// objects are handed to the native call.
  /// </summary>
  public void Exchange(ref TDataStd_DataMapOfStringHArray1OfInteger theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Exchange(swigCPtr, TDataStd_DataMapOfStringHArray1OfInteger.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a non-owning view with this as parent, so it must not be relied on to free
  /// anything and it keeps this map alive.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfInteger Assign(TDataStd_DataMapOfStringHArray1OfInteger theOther) {
    TDataStd_DataMapOfStringHArray1OfInteger ret = new TDataStd_DataMapOfStringHArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Assign(swigCPtr, TDataStd_DataMapOfStringHArray1OfInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theItem goes through Standard_Transient.getCPtr, so the array is passed as a transient handle;
  /// a null theItem becomes a null pointer.
  /// </summary>
  public bool Bind(OCC.TCollection.TCollection_ExtendedString theKey, OCC.TColStd.TColStd_HArray1OfInteger theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Bind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_IsBound(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(OCC.TCollection.TCollection_ExtendedString theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_UnBind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning TColStd_HArray1OfInteger, so two lookups
  /// of one key give two separate managed wrappers.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger Find(OCC.TCollection.TCollection_ExtendedString theKey) {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the byte map, theValue is passed by value as a transient handle rather than by ref; the
  /// bool result comes from the native call.
  /// </summary>
  public bool Find(OCC.TCollection.TCollection_ExtendedString theKey, OCC.TColStd.TColStd_HArray1OfInteger theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with Find, the result is a fresh owning wrapper created on each call.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger ChangeFind(OCC.TCollection.TCollection_ExtendedString theKey) {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_ChangeFind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as a Standard_Transient handle, like the allocator in the two-argument
  /// constructor.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
