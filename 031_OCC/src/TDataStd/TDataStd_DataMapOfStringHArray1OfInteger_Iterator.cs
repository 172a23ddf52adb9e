/*
 * Wraps a native iterator over the string-to-integer-array map, using the same ownership and
 * pending-exception handling as the map wrapper. The iterator is created from the map's handle and
 * then advanced with Next() while More() reports an entry. Key(), Value() and ChangeValue() each
 * wrap their native result in a new owning wrapper, so every call yields a separate managed object
 * that is released on its own.
 */
namespace OCC.TDataStd {

using System;
using System.Runtime.InteropServices;

public class TDataStd_DataMapOfStringHArray1OfInteger_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TDataStd_DataMapOfStringHArray1OfInteger_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TDataStd_DataMapOfStringHArray1OfInteger_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TDataStd_DataMapOfStringHArray1OfInteger_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDataStd_DataMapOfStringHArray1OfInteger_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringHArray1OfInteger_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The iterator owns its native object and stores no parent, so this wrapper does not keep arg0
  /// reachable.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfInteger_Iterator(TDataStd_DataMapOfStringHArray1OfInteger arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringHArray1OfInteger_Iterator(TDataStd_DataMapOfStringHArray1OfInteger.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned string wrapper is owning and independent of the iterator's lifetime on the
  /// managed side.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString Key() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new owning array wrapper, so calling Value() twice on one entry yields two
  /// distinct managed objects.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger Value() {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped exactly as in Value(): a new owning wrapper on every call.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger ChangeValue() {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringHArray1OfInteger_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
