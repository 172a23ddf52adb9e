/*
 * Steps through a StepBasic_Array1OfProductContext on the native side and adapts that stepping to
 * the .NET enumerator contract that foreach relies on. It owns a native iterator pointer and
 * follows the same owning and parent disposal rules as the array wrapper. myIsPreFirst makes the
 * first MoveNext skip Next, so the first element is read before any advance.
 */
namespace OCC.StepBasic {

using System;
using System.Runtime.InteropServices;

public class StepBasic_Array1OfProductContext_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<StepBasic_ProductContext> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext. While it is set, Current throws, because no element has
  /// been positioned yet.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepBasic_Array1OfProductContext_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepBasic_Array1OfProductContext_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepBasic_Array1OfProductContext_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepBasic_Array1OfProductContext_Iterator() {
    Dispose();
  }

  /// <summary>
  /// For an array with bounds 1 to 3, the first call only clears the flag and returns More, leaving
  /// the iterator on element 1. The second call runs Next and then More and lands on element 2, and
  /// the fourth call advances past element 3 and returns More's end result. Marked obsolete as an
  /// error, so direct calls on this class type fail to compile, while foreach reaches it through
  /// the interface types that GetEnumerator returns.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Rewinding is not offered. A fresh enumerator has to come from the array's GetEnumerator.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    throw new System.InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current
  {
    get {
      if (myIsPreFirst)
      {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Each read builds a new element wrapper through Value, so two reads of Current return two
  /// different managed objects.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public StepBasic_ProductContext Current
  {
    get {
      if (myIsPreFirst)
      {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property skips the pre-first check and reads the native position
  /// directly.
  /// </summary>
  public StepBasic_ProductContext value {
    get {
      return Value();
    }
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_Array1OfProductContext_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts a native iteration over arg0. The new wrapper owns that iterator and deletes it on
  /// Dispose.
  /// </summary>
  public StepBasic_Array1OfProductContext_Iterator(StepBasic_Array1OfProductContext arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfProductContext_Iterator(StepBasic_Array1OfProductContext.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value and ChangeValue each wrap the native element handle in a new owning
  /// StepBasic_ProductContext on every call.
  /// </summary>
  public StepBasic_ProductContext Value() {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_ProductContext ChangeValue() {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
