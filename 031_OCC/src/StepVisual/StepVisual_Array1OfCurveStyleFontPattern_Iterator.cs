/*
 * Steps through a native array of curve-style-font-pattern items and adapts the native
 * More/Next/Value cursor to the .NET IEnumerator contract. The myIsPreFirst flag models the
 * position before the first element that IEnumerator requires: the first MoveNext only asks More,
 * and each later call runs Next and then More. Current refuses to read before the first MoveNext,
 * and Reset always throws. Disposal follows the same ownership rule as the array wrapper.
 */
namespace OCC.StepVisual {

using System;
using System.Runtime.InteropServices;

using OCC.SWIG;
using OCC.Standard;

using OCC.TCollection;
using OCC.NCollection;

public class StepVisual_Array1OfCurveStyleFontPattern_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_CurveStyleFontPattern> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepVisual_Array1OfCurveStyleFontPattern_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfCurveStyleFontPattern_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepVisual_Array1OfCurveStyleFontPattern_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfCurveStyleFontPattern_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfCurveStyleFontPattern_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete with error set, so calling it directly from C# code fails to compile, while
  /// foreach still reaches it through the interface. Example with three items, assuming More turns
  /// false past the end: the first three calls return true, the first without advancing and the
  /// next two after Next; the fourth returns false.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
    } else {
        Next();
        return More();
    }
  }

  /// <summary>
  /// Always throws, so a finished or partly run enumeration cannot be restarted; a new iterator is
  /// needed.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
        throw new System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
        // Guards reads before the first MoveNext; after that, each read fetches a new wrapper from
        // Value.
        if (myIsPreFirst) {
            throw new System.InvalidOperationException("Enumerator at invalid position");
        } else {
            return Value();
        }
    }
  }

  /// <summary>
  /// True until the first MoveNext, which clears it without advancing the native iterator.
  /// </summary>
  private bool myIsPreFirst = true;

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepVisual_CurveStyleFontPattern Current {
    get {
        if (myIsPreFirst) {
            throw new System.InvalidOperationException("Enumerator at invalid position");
        } else {
            return Value();
        }
    }
  }

  /// <summary>
  /// Unlike Current, this property has no pre-first check and reads the native position directly.
  /// </summary>
  public StepVisual_CurveStyleFontPattern value {
    get {
        return Value();
    }
  }

  /// <summary>
  /// Takes ownership of a new native iterator created over arg0's native array.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern_Iterator(StepVisual_Array1OfCurveStyleFontPattern arg0) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfCurveStyleFontPattern_Iterator(StepVisual_Array1OfCurveStyleFontPattern.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the current item in a new object with the ownership flag set to true;
  /// ChangeValue does the same through its own native entry point.
  /// </summary>
  public StepVisual_CurveStyleFontPattern Value() {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_CurveStyleFontPattern ChangeValue() {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
