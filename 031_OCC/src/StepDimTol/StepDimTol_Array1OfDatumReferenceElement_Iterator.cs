/*
 * Steps through a native array of datum reference elements from managed code using a native cursor
 * handle. Each native call is followed by a check that rethrows any exception native code
 * recorded. The IEnumerator members turn the native More, Next and Value protocol into the
 * MoveNext-then-Current order used by foreach. A pre-first flag keeps the first step from
 * advancing past element one. Each element read through Value or ChangeValue comes back in a
 * wrapper that owns what native code returned.
 */
namespace OCC.StepDimTol {

using global::System;
using global::System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepDimTol_Array1OfDatumReferenceElement_Iterator : global::System.IDisposable, System.Collections.Generic.IEnumerator<StepDimTol_DatumReferenceElement>, System.Collections.IEnumerator
 {
  /// <summary>
  /// Native cursor handle; it is swapped for a zero handle on disposal so later calls free nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for cursors made from an array, so Dispose deletes them.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public StepDimTol_Array1OfDatumReferenceElement_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }
  public StepDimTol_Array1OfDatumReferenceElement_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers, keeping the owner reachable while this
    // wrapper uses its memory.
    if(!cMemoryOwn) this.swigParent = Parent;
  }

  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReferenceElement_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfDatumReferenceElement_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Shared by explicit disposal and the finalizer. The flag is cleared before the native delete,
  /// so a second call cannot delete again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReferenceElement_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  #region Auto-generated iterator code.

  /// <summary>
  /// True until the first MoveNext, because the code treats a new cursor as already on element one.
  /// </summary>
  private bool myIsPreFirst = true;

  /* IEnumerator */
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    // For a two-element array, the first call returns More() (true), the second advances and
    // returns true, and the third advances and returns false.
    if (myIsPreFirst)
    {
        myIsPreFirst = false;
        return More();
    }
    Next();
    return More();
  }

  /* IEnumerator */
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    // Rewinding is not supported; enumerate again with a new iterator.
    throw new InvalidOperationException("Not implemented");
  }

  /* IEnumerator */
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object IEnumerator.Current {
    get {
      // Current is refused before the first MoveNext, because there is no element yet.
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /* IEnumerator< > */
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepDimTol_DatumReferenceElement Current
  {
    get {
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /* Returns /this/ value. */
  public StepDimTol_DatumReferenceElement value { get { return Value(); } }
  #endregion

  /// <summary>
  /// Creates a native cursor over the array, and this wrapper owns it.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement_Iterator(StepDimTol_Array1OfDatumReferenceElement arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceElement_Iterator(StepDimTol_Array1OfDatumReferenceElement.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_DatumReferenceElement Value() {
    // The element wrapper is created with ownership, so disposing it releases the native reference
    // it received.
    StepDimTol_DatumReferenceElement ret = new StepDimTol_DatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_DatumReferenceElement ChangeValue() {
    // Owned wrapper like Value, obtained through the native mutable accessor.
    StepDimTol_DatumReferenceElement ret = new StepDimTol_DatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
