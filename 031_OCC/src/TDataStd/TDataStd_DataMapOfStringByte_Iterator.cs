/*
 * Wraps a native iterator over the byte-valued string map, using the same ownership and
 * pending-exception handling as the map wrapper. The iterator is built from the map's handle and
 * then advanced and read only through native calls. Walking a map takes More() to test for an
 * entry, Key() and Value() to read it, and Next() to advance. Key() hands back a newly owned
 * string wrapper, while the byte values are plain copies.
 */
namespace OCC.TDataStd {

using System;
using System.Runtime.InteropServices;

public class TDataStd_DataMapOfStringByte_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TDataStd_DataMapOfStringByte_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TDataStd_DataMapOfStringByte_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TDataStd_DataMapOfStringByte_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDataStd_DataMapOfStringByte_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringByte_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The iterator owns its native object, but no parent is stored, so nothing here keeps arg0
  /// reachable while the iterator is in use.
  /// </summary>
  public TDataStd_DataMapOfStringByte_Iterator(TDataStd_DataMapOfStringByte arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringByte_Iterator(TDataStd_DataMapOfStringByte.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned key wrapper owns its native string, so it is deleted on its own Dispose or
  /// finalization, independently of the iterator.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString Key() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte Value() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value(), this returns a byte copy, so assigning to the result does not write back into
  /// the map.
  /// </summary>
  public byte ChangeValue() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringByte_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
