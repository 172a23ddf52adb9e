/*
 * Adapts a native iterator over a BOPDS_ListOfPave to IEnumerator<BOPDS_Pave>, with the same
 * handle ownership, pre-first flag and Obsolete guarding as the pave block iterator. MoveNext
 * reads More on its first call and calls Next before More on later ones; Current refuses to read
 * before that first call. Items come back differently: Value and ChangeValue wrap each native
 * result as a non-owning BOPDS_Pave with this iterator as parent, not as an owning wrapper.
 */
namespace OCC.BOPDS {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

//! Iterator class
public class BOPDS_ListOfPave_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<BOPDS_Pave>, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
    /// <summary>
    /// Set until the first MoveNext so that the newly opened iterator's first item is not skipped.
    /// </summary>
    private bool myIsPreFirst = true;

  public BOPDS_ListOfPave_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A borrowed pointer keeps Parent in swigParent, so the owner is not collected first.
  /// </summary>
  public BOPDS_ListOfPave_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_ListOfPave_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_ListOfPave_Iterator() {
    Dispose();
  }

  /// <summary>
  /// The instance lock, together with clearing ownership before the delete, keeps the native
  /// iterator from being freed twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_ListOfPave_Iterator(swigCPtr);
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
  // The first call returns More() without calling Next, so an iterator with no current item ends
  // foreach at once.
  if (myIsPreFirst) {
    myIsPreFirst = false;
    return More();
  }
  Next();
  return More();
}

/// <summary>
/// Throws on every call, so this enumerator cannot be rewound.
/// </summary>
[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset() {
  throw new System.InvalidOperationException("Not implemented");
}

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current {
  get {
    // Both Current forms share this guard and then read Value.
    if (myIsPreFirst) {
      throw new System.InvalidOperationException("Enumerator at invalid position");
    }
    return Value();
  }
}

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public BOPDS_Pave Current {
  get {
    if (myIsPreFirst) {
      throw new System.InvalidOperationException("Enumerator at invalid position");
    }
    return Value();
  }
}

// A readonly property
public BOPDS_Pave value 
{
  // Reads straight from the native iterator without the pre-first guard.
  get {
    return Value();
  }
}


  /// <summary>
  /// Opens and owns a native iterator over arg0; a null list is sent as a zero pointer.
  /// </summary>
  public BOPDS_ListOfPave_Iterator(BOPDS_ListOfPave arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPave_Iterator(BOPDS_ListOfPave.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with ownership false and this iterator as parent, unlike the owning
  /// wrappers the pave block iterator returns.
  /// </summary>
  public BOPDS_Pave Value() {
    BOPDS_Pave ret = new BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped as non-owning in the same way as Value, with this iterator passed as parent.
  /// </summary>
  public BOPDS_Pave ChangeValue() {
    BOPDS_Pave ret = new BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
