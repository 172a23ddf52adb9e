/*
 * Adapts a native forward iterator over an annotation plane element array to the C# IEnumerator
 * contract, so foreach works over the array. The native iterator offers More, Next and Value. The
 * myIsPreFirst flag supplies the "before first" state that IEnumerator needs, so the first
 * MoveNext checks the current position and every later call advances first. Reset is not
 * supported.
 */
namespace OCC.StepVisual {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

public class StepVisual_Array1OfAnnotationPlaneElement_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<global::OCC.StepVisual.StepVisual_AnnotationPlaneElement> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepVisual_Array1OfAnnotationPlaneElement_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfAnnotationPlaneElement_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(StepVisual_Array1OfAnnotationPlaneElement_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfAnnotationPlaneElement_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfAnnotationPlaneElement_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// The Obsolete error blocks direct calls on this class at compile time, but calls made through
    /// IEnumerator, as foreach makes them, still work.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      // The native iterator starts on the first element, so the first call must not advance. For a
      // two-element array, the calls return true, then true after one Next, then false after a
      // second Next. For an empty array, the first call returns false without calling Next.
      if (myIsPreFirst)
      {
        myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
      // Reset always throws, so restarting means asking the array for a new iterator.
      throw new InvalidOperationException("Not implemented");
    }


    /// <summary>
    /// True until the first MoveNext call; while it is true, Current refuses to read a value.
    /// </summary>
    private bool myIsPreFirst = true;

    [Obsolete("Internal method for IEnumerator interface.", true)]
    Object IEnumerator.Current
    {
      get
      {
        // Reading before the first MoveNext throws instead of returning the first element early.
        if (myIsPreFirst)
          throw new InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public StepVisual_AnnotationPlaneElement Current
    {
      get
      {
        if (myIsPreFirst)
          throw new InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }
  
  /// <summary>
  /// Gives the same result as Value() through a property.
  /// </summary>
  public StepVisual_AnnotationPlaneElement value
  {
    get
    {
      return Value();
    }
  }

  /// <summary>
  /// Creates an owning native iterator over arg0; Dispose, which foreach calls at the end of a
  /// loop, deletes it.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement_Iterator(StepVisual_Array1OfAnnotationPlaneElement arg0) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfAnnotationPlaneElement_Iterator(StepVisual_Array1OfAnnotationPlaneElement.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// More returns false once the iterator has gone past the last element.
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_AnnotationPlaneElement Value() {
    // The element wrapper does not own its element and is given this iterator as parent.
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_AnnotationPlaneElement ChangeValue() {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
