/*
 * Adapts a native iterator over a shape-aspect array to IEnumerator so that foreach over
 * StepRepr_Array1OfShapeAspect can use it. The native More, Next and Value calls do the real work.
 * The myIsPreFirst flag makes the first MoveNext report the starting item without advancing.
 * Native memory is freed only by the wrapper that owns it, through Dispose or the finalizer.
 */
namespace OCC {
namespace StepRepr {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepRepr_Array1OfShapeAspect_Iterator : global::System.Collections.Generic.IEnumerator<StepRepr_ShapeAspect>, global::System.IDisposable, System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Cleared by the first MoveNext. Until then, both Current properties throw
  /// InvalidOperationException.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepRepr_Array1OfShapeAspect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only for non-owning wrappers, which holds a reference to whatever owns the
  /// native iterator.
  /// </summary>
  public StepRepr_Array1OfShapeAspect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepRepr_Array1OfShapeAspect_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepRepr_Array1OfShapeAspect_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native iterator only when owned. It then zeroes the handle, so any later call
  /// skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepRepr_Array1OfShapeAspect_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// Example: when More is false at the start, as for an empty array, the first MoveNext returns
/// false and Next is never called. Otherwise, each later call advances with Next before testing
/// More again.
/// </summary>
[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual bool MoveNext() {
    if (myIsPreFirst) 
    {
      myIsPreFirst = false;
      return More();
    } 
    else 
    {
      Next();
      return More();
    }
}

[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset() {
  // Always throws, so a finished iterator cannot be reused and GetEnumerator must be called again.
  throw new System.InvalidOperationException("Not implemented");
}

[Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current {
  get {
    if (myIsPreFirst)
      throw new System.InvalidOperationException("Enumerator at invalid position");
    return Value();
  }
}

[Obsolete("Internal method for IEnumerator interface.", true)]
public StepRepr_ShapeAspect Current {
  get {
    // Guards against reading before the first MoveNext. After the end, the result depends on the
    // native Value call.
    if (myIsPreFirst)
      throw new System.InvalidOperationException("Enumerator at invalid position");
    return Value();
  }
}

/// <summary>
/// Skips the myIsPreFirst check and the Obsolete attribute, so direct callers can read the current
/// item without going through MoveNext.
/// </summary>
public StepRepr_ShapeAspect value {
  get {
    return Value();
  }
}

  /// <summary>
  /// Takes ownership of a new native iterator built from arg0's pointer. A null arg0 passes a zero
  /// pointer.
  /// </summary>
  public StepRepr_Array1OfShapeAspect_Iterator(StepRepr_Array1OfShapeAspect arg0) : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfShapeAspect_Iterator(StepRepr_Array1OfShapeAspect.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_ShapeAspect Value() {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, this returns a new owning wrapper on each call.
  /// </summary>
  public StepRepr_ShapeAspect ChangeValue() {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
