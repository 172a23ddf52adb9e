/*
 * Gives managed code a step-by-step walk over a native array of datum reference compartments
 * through a handle to a native cursor. Each call crosses into native code, and any exception
 * recorded on the native side is then rethrown as a managed exception. The IEnumerator members map
 * the native More, Next and Value protocol onto the MoveNext-then-Current order that foreach uses.
 * A pre-first flag stops the first step from skipping element one. Dispose frees the cursor only
 * when this wrapper owns it.
 */
namespace OCC.StepDimTol {

using global::System;
using global::System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepDimTol_Array1OfDatumReferenceCompartment_Iterator : global::System.IDisposable, System.Collections.Generic.IEnumerator<StepDimTol_DatumReferenceCompartment>, System.Collections.IEnumerator
 {
  /// <summary>
  /// Native cursor handle; it is replaced by a zero handle on disposal, so later Dispose calls find
  /// nothing to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native cursor; the constructor that takes an array sets
  /// it.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public StepDimTol_Array1OfDatumReferenceCompartment_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }
  public StepDimTol_Array1OfDatumReferenceCompartment_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers, so the managed owner stays reachable and
    // its finalizer cannot free native memory this wrapper still points into.
    if(!cMemoryOwn) this.swigParent = Parent;
  }

  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReferenceCompartment_Iterator obj) {
    // A null wrapper is passed to native code as a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfDatumReferenceCompartment_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Runs from explicit disposal and from the finalizer. The ownership flag is cleared before the
  /// native delete, and the handle is zeroed whether or not it was owned, so a second call does
  /// nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReferenceCompartment_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  #region Auto-generated iterator code.

  /// <summary>
  /// Stays true until the first MoveNext, because the code treats a new cursor as already sitting
  /// on the first element.
  /// </summary>
  private bool myIsPreFirst = true;

  /* IEnumerator */
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    // For a two-element array, the first call returns More() (true, element one). The second calls
    // Next and returns true (element two). The third calls Next and returns false.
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
    // The native cursor cannot be rewound; create a new iterator to enumerate again.
    throw new InvalidOperationException("Not implemented");
  }

  /* IEnumerator */
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object IEnumerator.Current {
    get {
      // Reading Current before the first MoveNext has no element to return, so it is rejected.
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /* IEnumerator< > */
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepDimTol_DatumReferenceCompartment Current
  {
    get {
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /* Returns /this/ value. */
  public StepDimTol_DatumReferenceCompartment value { get { return Value(); } }
  #endregion

  /// <summary>
  /// Creates a native cursor over the given array, and this wrapper owns it; a null array reaches
  /// native code as a zero handle.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment_Iterator(StepDimTol_Array1OfDatumReferenceCompartment arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceCompartment_Iterator(StepDimTol_Array1OfDatumReferenceCompartment.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_DatumReferenceCompartment Value() {
    // The element wrapper is created with ownership false, so disposing it never deletes the
    // native element it views.
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Iterator_Value(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_DatumReferenceCompartment ChangeValue() {
    // Wrapped without ownership as in Value, but obtained through the native mutable accessor.
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Iterator_ChangeValue(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
