/*
 * Wraps a native iterator over an array whose elements are integer lists. .NET code can walk it
 * either with the native-style More, Next and Value calls or through IEnumerator. The wrapper
 * holds one native pointer and a flag that says whether Dispose must delete the native object, and
 * the finalizer goes through that same Dispose path. Every native call is followed by a check that
 * rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

namespace OCC.TColStd {

public class TColStd_Array1OfListOfInteger_Iterator : global::System.Collections.Generic.IEnumerator<TColStd_ListOfInteger>,global::System.IDisposable, global::System.Collections.IEnumerator {
  /// <summary>
  /// Native iterator pointer; Dispose replaces it with a zero handle, and any native call made
  /// after that receives the zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself; the constructor taking an array
  /// sets it, while callers of the pointer constructors choose it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps another wrapper reachable from this one; it is set only when this wrapper does not own
  /// its pointer.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Makes the first MoveNext only ask More without calling Next, treating a fresh iterator as
  /// already on the first element. With three lists, the first call returns More() for list one,
  /// the next two advance to lists two and three, and the fourth advances past the end and returns
  /// false. It also makes Current throw until MoveNext has run once.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColStd_Array1OfListOfInteger_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_Array1OfListOfInteger_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is ignored when cMemoryOwn is true, so owning wrappers hold no parent reference.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_Array1OfListOfInteger_Iterator obj) {
    // A null wrapper maps to a zero handle, so callers can hand null straight to a native call
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfListOfInteger_Iterator() {
    Dispose();
  }
  
  public virtual void Dispose() {
    // The lock stops an explicit Dispose and a finalizer-run Dispose from interleaving on the same
    // handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so this wrapper issues that delete at
          // most once.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfListOfInteger_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so a repeated Dispose stays harmless and the
      // finalizer is not queued again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  //! Internal method for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() { if (myIsPreFirst) { myIsPreFirst = false; return More(); } else { Next(); return More(); } }

  //! Internal method for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() { throw new InvalidOperationException("Not implemented"); }

  //! Internal method for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current { get { if (myIsPreFirst) { throw new InvalidOperationException ("Enumerator at invalid position"); } else { return Value(); } } }

  //! Internal property for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public TColStd_ListOfInteger Current { get { if (myIsPreFirst) { throw new InvalidOperationException ("Enumerator at invalid position"); } else { return Value(); } } }

  //! The only property necessary for avoiding conflict with OCC method Value().
  public TColStd_ListOfInteger value { get { return Value(); } }

  /// <summary>
  /// Creates a new native iterator over arg0 and passes true, so this wrapper deletes that iterator
  /// on Dispose.
  /// </summary>
  public TColStd_Array1OfListOfInteger_Iterator(TColStd_Array1OfListOfInteger arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfListOfInteger_Iterator(TColStd_Array1OfListOfInteger.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_ListOfInteger Value() {
    // The returned list wrapper does not own its native list and keeps this iterator as its
    // parent. Disposing the list wrapper therefore deletes nothing, and the iterator stays
    // reachable while the list is in use.
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_ListOfInteger ChangeValue() {
    // Built like Value's result: non-owning, with this iterator as parent.
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
