/*
 * Wraps a native iterator over an indexed pave block map and steps through it with P/Invoke calls.
 * A loop tests More before each Value and then calls Next, as in for (it = new
 * BOPDS_IndexedMapOfPaveBlock_Iterator(map); it.More(); it.Next()) that reads it.Value(). The
 * iterator owns its native object, and each call rethrows any exception recorded natively.
 */
namespace OCC {
namespace BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_IndexedMapOfPaveBlock_Iterator : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stays null for iterators built from a map, because that constructor passes ownership true.
  /// </summary>
  protected object swigParent;

  public BOPDS_IndexedMapOfPaveBlock_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPDS_IndexedMapOfPaveBlock_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BOPDS_IndexedMapOfPaveBlock_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_IndexedMapOfPaveBlock_Iterator() {
    // The finalizer deletes an owned native iterator that was never disposed.
    Dispose();
  }

  /// <summary>
  /// Wrapper for class BOPDS_IndexedMapOfPaveBlock_Iterator
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_IndexedMapOfPaveBlock_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only arg0's native handle is passed, and nothing here keeps the map wrapper reachable, so
  /// keeping it alive during iteration is left to the caller.
  /// </summary>
  public BOPDS_IndexedMapOfPaveBlock_Iterator(BOPDS_IndexedMapOfPaveBlock arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_IndexedMapOfPaveBlock_Iterator(BOPDS_IndexedMapOfPaveBlock.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    // Checked before each Value; the answer comes from the native iterator's position.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_PaveBlock Value() {
    // Builds a new owning BOPDS_PaveBlock wrapper on every call, so two calls at one position
    // yield two distinct wrapper objects.
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexedMapOfPaveBlock_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
}
