/*
 * Adapts a native list iterator to IEnumerator<TDF_Delta> so that TDF_DeltaList works with
 * foreach. The native side keeps the position and answers More, Next and Value. The wrapper adds
 * only myIsPreFirst, so that the first MoveNext does not step past the starting element. Ownership
 * and disposal follow the same pattern as TDF_DeltaList: the native iterator is deleted only when
 * swigCMemOwn is set.
 */
namespace OCC.TDF {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections;
using global::System.Collections.Generic;
using global::OCC.SWIG;

public class TDF_DeltaList_Iterator : IEnumerator<TDF_Delta>, IDisposable, IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext; it guards Current and decides whether MoveNext must advance.
  /// </summary>
  private bool myIsPreFirst = true;

  public TDF_DeltaList_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TDF_DeltaList_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

   if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(TDF_DeltaList_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_DeltaList_Iterator() {
    Dispose();
  }

  /// <summary>
  /// foreach calls this when the loop ends, so the native iterator is released as soon as
  /// enumeration finishes.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDF_DeltaList_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The first call only checks the starting position; each later call advances and then checks.
  /// With two items the calls return true, true, false; on an empty list the first call already
  /// returns false. Marking it obsolete as an error blocks direct calls in C#, while foreach still
  /// reaches it through the interface.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) 
    {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Restarting is not supported; call GetEnumerator on the list to get a new pass.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object IEnumerator.Current {
    get {
            // Reading Current before the first MoveNext throws instead of reading the native
            // value.
            if (myIsPreFirst)
              throw new System.InvalidOperationException("Enumerator at invalid position");
            return Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public TDF_Delta Current {
    get {
            if (myIsPreFirst)
              throw new System.InvalidOperationException("Enumerator at invalid position");
            return Value();
    }
  }

 /// <summary>
 /// Unlike Current, this property has no pre-first guard and reads Value directly.
 /// </summary>
 public TDF_Delta value {   get    {       return Value();    } }
 
  /// <summary>
  /// Creates a native iterator over arg0, and this wrapper owns it.
  /// </summary>
  public TDF_DeltaList_Iterator(TDF_DeltaList arg0) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaList_Iterator(TDF_DeltaList.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_DeltaList_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Delta Value() {
    // Value and ChangeValue each return a new owning wrapper on every call.
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Delta ChangeValue() {
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
