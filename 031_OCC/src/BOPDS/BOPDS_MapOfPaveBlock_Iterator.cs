/*
 * Walks a native pave-block map from C#. The constructor opens a native iterator on the given
 * map's handle. More, Next and Value each forward the iterator's own handle and rethrow any
 * pending native exception. Disposal follows the same owned-pointer pattern as the map wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_MapOfPaveBlock_Iterator : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BOPDS_MapOfPaveBlock_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPDS_MapOfPaveBlock_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_MapOfPaveBlock_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification="generated")]
  ~BOPDS_MapOfPaveBlock_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Locked teardown as in the map wrapper: the native iterator is deleted only when owned, then
  /// the handle is zeroed so repeat calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_MapOfPaveBlock_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The iterator owns its native pointer but keeps no reference to the map wrapper it was built
  /// from, so the map's lifetime stays with the caller.
  /// </summary>
  public BOPDS_MapOfPaveBlock_Iterator(BOPDS_MapOfPaveBlock arg0) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_MapOfPaveBlock_Iterator(BOPDS_MapOfPaveBlock.getCPtr(arg0)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Iterator_More(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Iterator_Next(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_PaveBlock Value() {
    // Each call wraps the native result in a new owning BOPDS_PaveBlock, so every Value call
    // yields a separate wrapper to dispose.
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(global::OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_MapOfPaveBlock_Iterator_Value(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
