/*
 * Walks a native Message_MetricType indexed map using More, Next and Value. A caller builds the
 * iterator over a map, reads Value while More returns true, and calls Next to advance. Each method
 * forwards the stored handle to OCCwrapCSharpPINVOKE and rethrows any pending native exception
 * afterwards. The iterator owns and deletes its own native object, but it keeps no managed
 * reference to the map it was built from, because swigParent stays null.
 */
namespace OCC.NCollection {
using System;
using System.Runtime.InteropServices;

public class NCollection_IndexedMap_Message_MetricType_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stays null for iterators made by the public constructor, because that constructor passes
  /// cMemoryOwn as true.
  /// </summary>
  protected object swigParent = null;

  public NCollection_IndexedMap_Message_MetricType_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_IndexedMap_Message_MetricType_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null iterator becomes a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(NCollection_IndexedMap_Message_MetricType_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_IndexedMap_Message_MetricType_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // Same once-only teardown as the map wrapper: the owner flag is cleared before the delete and
    // the handle is zeroed afterwards, all under the lock.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_IndexedMap_Message_MetricType_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// The map is passed as a native pointer through its getCPtr, so a null map reaches native code as
/// a zero pointer. The map wrapper is not stored here.
/// </summary>
public NCollection_IndexedMap_Message_MetricType_Iterator(NCollection_IndexedMap_Message_MetricType arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_IndexedMap_Message_MetricType_Iterator(NCollection_IndexedMap_Message_MetricType.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the current key by value, copied out of the native call result.
  /// </summary>
  public OCC.Message.Message_MetricType Value() {
    OCC.Message.Message_MetricType ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_IndexedMap_Message_MetricType_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
