/*
 * Lets a C# foreach walk the native array by adapting the native iterator's More, Next and Value
 * calls to IEnumerator. MoveNext does not advance on its first call, so the first element is read
 * before any Next. The IEnumerator members are marked obsolete as errors, which blocks direct
 * calls from C# code but not calls made through the interface, as foreach does.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


namespace OCC.StepVisual
{
		using OCC.SWIG;
public class StepVisual_Array1OfDraughtingCalloutElement_Iterator : IEnumerator<StepVisual_DraughtingCalloutElement>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StepVisual_Array1OfDraughtingCalloutElement_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfDraughtingCalloutElement_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepVisual_Array1OfDraughtingCalloutElement_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfDraughtingCalloutElement_Iterator() {
    Dispose();
  }
  protected object swigParent = null;

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfDraughtingCalloutElement_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// True until the first MoveNext call; while it is true, Current throws instead of reading the
  /// native position.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// Example with two elements: the first call clears the flag and More gives true (element one);
  /// the second calls Next and More gives true (element two); the third calls Next and More gives
  /// false, which ends the loop.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// The native iterator cannot be rewound here; to restart, request a new enumerator from the
  /// array.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  /// <summary>
  /// Guards only the position before the first element; after that it returns whatever the native
  /// Value reports.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public StepVisual_DraughtingCalloutElement Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property has no check for the position before the first element.
  /// </summary>
  public StepVisual_DraughtingCalloutElement value {
    get {
      return this.Value();
    }
  }

  /// <summary>
  /// The new iterator owns its native handle, which Dispose or the finalizer deletes.
  /// </summary>
  public StepVisual_Array1OfDraughtingCalloutElement_Iterator(StepVisual_Array1OfDraughtingCalloutElement arg0) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDraughtingCalloutElement_Iterator(StepVisual_Array1OfDraughtingCalloutElement.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element wrapper does not own its memory and keeps this iterator as its parent, not the
  /// array.
  /// </summary>
  public StepVisual_DraughtingCalloutElement Value() {
    StepVisual_DraughtingCalloutElement ret = new StepVisual_DraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_DraughtingCalloutElement ChangeValue() {
    StepVisual_DraughtingCalloutElement ret = new StepVisual_DraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
