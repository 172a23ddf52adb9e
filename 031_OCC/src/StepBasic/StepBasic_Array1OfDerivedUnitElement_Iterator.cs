/*
 * Adapts a native forward iterator over a StepBasic_Array1OfDerivedUnitElement to the .NET
 * enumerator interfaces, so foreach can walk the array. The native side offers More, Next and
 * Value. The myIsPreFirst flag bridges these to the .NET rule that MoveNext runs before the first
 * read of Current. Native memory is released through the same owning-pointer Dispose path as the
 * array wrapper.
 */
using System;
using System.Runtime.InteropServices;

using OCC;
using OCC.SWIG;

namespace OCC.StepBasic {

public class StepBasic_Array1OfDerivedUnitElement_Iterator : System.Collections.Generic.IEnumerator<StepBasic_DerivedUnitElement>, IDisposable, System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public StepBasic_Array1OfDerivedUnitElement_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public StepBasic_Array1OfDerivedUnitElement_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }
  public static HandleRef getCPtr(StepBasic_Array1OfDerivedUnitElement_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepBasic_Array1OfDerivedUnitElement_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native iterator once, and only when this wrapper owns it; foreach reaches this
  /// through IDisposable when the loop ends.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepBasic_Array1OfDerivedUnitElement_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The error-level Obsolete attribute rejects direct calls on this class type, but foreach still
  /// reaches MoveNext through the interface. The first call does not advance; it treats the
  /// starting position as the first element. For three elements the calls return true, true, true,
  /// then false.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current {
    get {
       if (myIsPreFirst) 
           throw new System.InvalidOperationException("Enumerator at invalid position");
        return Value();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepBasic_DerivedUnitElement Current {
    get {
       if (myIsPreFirst) 
           throw new System.InvalidOperationException("Enumerator at invalid position");
        return Value();
    }
  }
  /// <summary>
  /// Unlike Current, this reads the native value without the pre-first check and carries no
  /// Obsolete attribute.
  /// </summary>
  public StepBasic_DerivedUnitElement value {
    get {
        return Value();
    }
  }

  /// <summary>
  /// Starts true so that the first MoveNext skips Next; it is set false on that call and never set
  /// back.
  /// </summary>
  private bool myIsPreFirst = true;
  /// <summary>
  /// Builds an owned native iterator from the array's native pointer.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement_Iterator(StepBasic_Array1OfDerivedUnitElement arg0) : this(OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfDerivedUnitElement_Iterator(StepBasic_Array1OfDerivedUnitElement.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the current element handle in a new owning wrapper, so every read of Current
  /// returns a separate C# object.
  /// </summary>
  public StepBasic_DerivedUnitElement Value() {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_DerivedUnitElement ChangeValue() {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
