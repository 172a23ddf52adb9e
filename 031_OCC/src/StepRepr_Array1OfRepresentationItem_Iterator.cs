/*
 * Lets managed code walk a native representation-item array with foreach by wrapping a native
 * iterator. The wrapper holds a native pointer and an ownership flag, and Dispose or the finalizer
 * deletes the native iterator only when it is owned. MoveNext, Current and Reset map the native
 * More/Next/Value calls onto IEnumerator. myIsPreFirst holds back the first Next so that the
 * starting item is also reported.
 */
namespace OCC {
namespace StepRepr {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepRepr_Array1OfRepresentationItem_Iterator : global::System.Collections.Generic.IEnumerator<StepRepr_RepresentationItem>, global::System.IDisposable, System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext. While it is true, Current throws and MoveNext checks More
  /// without moving.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepRepr_Array1OfRepresentationItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when this wrapper does not own the native memory, so the object it
  /// refers to stays reachable while this wrapper is in use.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepRepr_Array1OfRepresentationItem_Iterator obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer and no
    // managed exception is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepRepr_Array1OfRepresentationItem_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Safe to call twice, because after the first call the handle is zero and the body is skipped.
  /// The native delete runs only when this wrapper owns the iterator, and the flag is cleared
  /// before that call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepRepr_Array1OfRepresentationItem_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// Because the Obsolete attribute is an error, calling this directly on the class type does not
/// compile. foreach still works because it goes through the IEnumerator interface.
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
  // Always throws, so an enumeration cannot be restarted. Build a new iterator from the array
  // instead.
  throw new System.InvalidOperationException("Not implemented");
}

[Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current {
  get {
    // Each read calls Value again and returns a new owning wrapper around the native item pointer.
    if (myIsPreFirst)
      throw new System.InvalidOperationException("Enumerator at invalid position");
    return Value();
  }
}

[Obsolete("Internal method for IEnumerator interface.", true)]
public StepRepr_RepresentationItem Current {
  get {
    if (myIsPreFirst)
      throw new System.InvalidOperationException("Enumerator at invalid position");
    return Value();
  }
}

/// <summary>
/// Unlike Current, this does not check myIsPreFirst and is not marked obsolete, so it reads the
/// native position directly.
/// </summary>
public StepRepr_RepresentationItem value {
  get {
    return Value();
  }
}

  /// <summary>
  /// Creates an owning native iterator over arg0. A native error is stored as a pending exception
  /// and rethrown once the call returns.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem_Iterator(StepRepr_Array1OfRepresentationItem arg0) : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfRepresentationItem_Iterator(StepRepr_Array1OfRepresentationItem.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationItem Value() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_RepresentationItem ChangeValue() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
