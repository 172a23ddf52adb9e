/*
 * Walks a native array from its first slot to its last through a native iterator, and presents
 * that walk as a .NET IEnumerator, which foreach over the array uses. A flag delays the first
 * advance, so the first MoveNext lands on the iterator's starting element instead of skipping it.
 * Element reads go through Value, which wraps each native result in a new owning wrapper. Disposal
 * follows the same ownership rules as the array wrapper.
 */
namespace OCC.StepVisual {
using System;
using System.Runtime.InteropServices;

public class StepVisual_Array1OfPresentationStyleAssignment_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_PresentationStyleAssignment>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext, and makes Current throw before that call.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepVisual_Array1OfPresentationStyleAssignment_Iterator(IntPtr cPtr, bool cMemoryOwn) 
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfPresentationStyleAssignment_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) 
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepVisual_Array1OfPresentationStyleAssignment_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfPresentationStyleAssignment_Iterator() 
  {
    Dispose();
  }

  /// <summary>
  /// Uses the same ownership check and double-dispose guard as the array wrapper's Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfPresentationStyleAssignment_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The first call only checks More, so the starting element is not skipped; later calls advance,
  /// then check. With two elements, three calls return true, true, false. Because the attribute
  /// marks these members as errors, direct calls against this class fail to compile, while foreach
  /// reaches them through the IEnumerator type that GetEnumerator returns.
  /// </summary>
  [global::System.ObsoleteAttribute("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Reset always throws, so a fresh pass needs a new iterator from GetEnumerator.
  /// </summary>
  [global::System.ObsoleteAttribute("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.ObsoleteAttribute("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.ObsoleteAttribute("Internal method for IEnumerator interface.", true)]
  public StepVisual_PresentationStyleAssignment Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property reads the native value without the pre-first check.
  /// </summary>
  public StepVisual_PresentationStyleAssignment value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Creates an owned native iterator positioned at the start of arg0's array.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment_Iterator(StepVisual_Array1OfPresentationStyleAssignment arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleAssignment_Iterator(StepVisual_Array1OfPresentationStyleAssignment.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// More is false once the iterator has passed the last slot, and false at once for an empty
  /// array.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_PresentationStyleAssignment Value() {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, each call returns a new owning wrapper.
  /// </summary>
  public StepVisual_PresentationStyleAssignment ChangeValue() {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
