/*
 * Walks a native array of pinpoint constraints through a native iterator and adapts its
 * More/Next/Value protocol to IEnumerator, so the array can be used in foreach. The myIsPreFirst
 * flag bridges the two protocols: the code treats a fresh native iterator as already on the first
 * element, while IEnumerator expects MoveNext before the first Current. Ownership and disposal
 * follow the same pattern as the array wrapper: either the wrapper owns its native object or it
 * keeps a parent alive.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC;

namespace OCC.Plate {
public class Plate_Array1OfPinpointConstraint_Iterator : global::System.Collections.Generic.IEnumerator<Plate_PinpointConstraint>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext; while it is set, Current throws instead of reading the native
  /// position.
  /// </summary>
  private bool myIsPreFirst = true;

  public Plate_Array1OfPinpointConstraint_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Plate_Array1OfPinpointConstraint_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Plate_Array1OfPinpointConstraint_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_Array1OfPinpointConstraint_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Plate_Array1OfPinpointConstraint_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Obsolete with the error flag set makes a direct call from C# a compile error, while foreach
  /// still reaches the method through the interface. Trace for two elements: the first call returns
  /// More() without moving (true), the second calls Next and returns true, and the third calls Next
  /// and returns false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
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
  /// Restarting is not supported; walking the array again needs a new enumerator from
  /// GetEnumerator.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Reading before the first MoveNext throws. Each later read calls Value, so every access creates
  /// a new owning element wrapper.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public Plate_PinpointConstraint Current { get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
  } }

  /// <summary>
  /// Unlike Current, this property skips the pre-first check and reads the native position
  /// directly.
  /// </summary>
  public Plate_PinpointConstraint value { get {
      return Value();
  } }

  /// <summary>
  /// Creates a native iterator over arg0 and owns it; a null arg0 is passed as a null pointer.
  /// </summary>
  public Plate_Array1OfPinpointConstraint_Iterator(Plate_Array1OfPinpointConstraint arg0) : this(OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint_Iterator(Plate_Array1OfPinpointConstraint.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_PinpointConstraint Value() {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned element wrapper is non-owning and parented to this iterator, not to the array.
  /// </summary>
  public Plate_PinpointConstraint.CRef ChangeValue() {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

}
}
