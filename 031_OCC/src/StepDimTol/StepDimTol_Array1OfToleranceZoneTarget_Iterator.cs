/*
 * Walks a StepDimTol_Array1OfToleranceZoneTarget through a native iterator and adapts the native
 * More, Next and Value calls to the .NET IEnumerator contract. Only the one-argument constructor
 * creates the native iterator, and the wrapper owns it and deletes it on Dispose or finalization.
 * A native iterator starts on the first element, so MoveNext uses myIsPreFirst so that its first
 * call reports More() without advancing. Element wrappers returned by Value and ChangeValue do not
 * own their memory and keep the iterator as parent.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

namespace OCC.StepDimTol {

public class StepDimTol_Array1OfToleranceZoneTarget_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepDimTol_ToleranceZoneTarget> {
  /// <summary>
  /// Pointer to the native iterator. Dispose resets it to zero so that repeated calls do nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native iterator.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, keeping their owner reachable.
  /// </summary>
  protected object swigParent;

  public StepDimTol_Array1OfToleranceZoneTarget_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepDimTol_Array1OfToleranceZoneTarget_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_Array1OfToleranceZoneTarget_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfToleranceZoneTarget_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Same guarded, locked teardown as the array wrapper. The flag is cleared before the delete so
  /// that a second call or the finalizer cannot delete twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfToleranceZoneTarget_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext. While it is true, Current throws, because .NET expects MoveNext
  /// to be called before the first read.
  /// </summary>
  bool myIsPreFirst = true;
  /// <summary>
  /// For a two-element array, the calls give true on the first element, true after one Next, then
  /// false. For an empty array the first call returns false at once. These members are marked
  /// obsolete as errors, so direct calls on this class do not compile, but foreach still reaches
  /// them through the IEnumerator interface that GetEnumerator returns.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Rewinding is not supported, so an enumeration cannot be restarted with Reset. The array's
  /// GetEnumerator must be called again instead.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Both Current properties read the native element at the iterator's present position. After
  /// MoveNext has returned false, they are not guarded here.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepDimTol_ToleranceZoneTarget Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property does not check myIsPreFirst and calls Value() directly.
  /// </summary>
  public StepDimTol_ToleranceZoneTarget value {
      get {
        return Value();
      }
  }

  /// <summary>
  /// Creates an owning native iterator over arg0. The array must stay alive for as long as the
  /// iterator is used.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget_Iterator(StepDimTol_Array1OfToleranceZoneTarget arg0) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfToleranceZoneTarget_Iterator(StepDimTol_Array1OfToleranceZoneTarget.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True while the native iterator is on an element.
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native position by one. MoveNext calls it on every call except the first.
  /// </summary>
  public void Next() {
    OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value and ChangeValue return non-owning element wrappers that keep this iterator as their
  /// parent.
  /// </summary>
  public StepDimTol_ToleranceZoneTarget Value() {
    StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_ToleranceZoneTarget ChangeValue() {
    StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
