/*
 * Walks a native pave block list and adapts its More, Next and Value calls to the IEnumerator
 * contract, so BOPDS_ListOfPaveBlock can be used in foreach. The myIsPreFirst flag bridges the two
 * styles: the first MoveNext only checks More without advancing, treating a newly opened iterator
 * as already on its first item. The IEnumerator members carry Obsolete with error set, so a direct
 * call to them does not compile, while calls made through the interface still work.
 */
namespace OCC.BOPDS {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

//! Iterator class
public class BOPDS_ListOfPaveBlock_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<BOPDS_PaveBlock>, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
    /// <summary>
    /// True until the first MoveNext; both Current properties refuse to read while it is set.
    /// </summary>
    private bool myIsPreFirst = true;

  public BOPDS_ListOfPaveBlock_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a borrowed pointer, Parent is kept in swigParent so the owner stays reachable.
  /// </summary>
  public BOPDS_ListOfPaveBlock_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_ListOfPaveBlock_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_ListOfPaveBlock_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Uses the same scheme as the list: an owned native iterator is deleted once, and a borrowed one
  /// only loses its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_ListOfPaveBlock_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

/*!
    \brief Iterator class
*/

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual bool MoveNext() {
  // Trace for two items: the first call returns More() as true on item one, the second calls Next
  // and returns true on item two, and the third calls Next and returns false.
  if (myIsPreFirst) {
    myIsPreFirst = false;
    return More();
  }
  Next();
  return More();
}

/// <summary>
/// Restarting is not supported; a new enumerator must be taken from the list instead.
/// </summary>
[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset() {
  throw new System.InvalidOperationException("Not implemented");
}

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current {
  get {
    // Blocks a read before the first MoveNext, when no item has been checked with More yet.
    if (myIsPreFirst) {
      throw new System.InvalidOperationException("Enumerator at invalid position");
    }
    return Value();
  }
}

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public BOPDS_PaveBlock Current {
  get {
    if (myIsPreFirst) {
      throw new System.InvalidOperationException("Enumerator at invalid position");
    }
    return Value();
  }
}

// A readonly property
public BOPDS_PaveBlock value 
{
  // Unlike Current, this skips the pre-first check and reads the native value directly.
  get {
    return Value();
  }
}


  /// <summary>
  /// Opens a native iterator over arg0 and owns it; a null list is sent as a zero pointer.
  /// </summary>
  public BOPDS_ListOfPaveBlock_Iterator(BOPDS_ListOfPaveBlock arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPaveBlock_Iterator(BOPDS_ListOfPaveBlock.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native iterator whether it is on an item; MoveNext returns this result.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native result in a new owning BOPDS_PaveBlock, so Current builds a fresh
  /// wrapper on every read.
  /// </summary>
  public BOPDS_PaveBlock Value() {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Value, as a new owning BOPDS_PaveBlock.
  /// </summary>
  public BOPDS_PaveBlock ChangeValue() {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
