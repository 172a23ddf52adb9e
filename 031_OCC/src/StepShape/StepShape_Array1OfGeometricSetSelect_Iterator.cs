namespace OCC.StepShape {
  using System;
  using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

 /// <summary>
 /// Adapts the native iterator to IEnumerator so foreach and LINQ can be used. It starts before the
 /// first element.
 /// </summary>
 public class StepShape_Array1OfGeometricSetSelect_Iterator : IEnumerator<StepShape_GeometricSetSelect> , IDisposable, IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;


  #region IEnumerator implementation for iteration and LINQ support

  /// <summary>
  /// Moves to the next element in collection. <br />
  /// Should be called before accessing to element (<see cref="Current"/>).<br />
  /// For new iterator points to an undefined elemet, so <see cref="MoveNext()"/>
  /// should be called first (and should return <b>true</b>).
  /// </summary>
  /// <returns><b>true</b> if iterator points to valid element.</returns>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // The first MoveNext only checks More() and does not advance, because the native iterator
    // already sits on the first element when it is created. For an empty array this returns false
    // at once.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }
  /// <summary>
  /// Not implemented. Should <b>never</b> be called.
  /// </summary>
  /// <exception cref="InvalidOperationException">(not implemented)</exception>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // There is no native way to rewind, so callers needing a fresh pass should call GetEnumerator
    // again.
    throw new InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Gets current iterable object.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current { get {
    // Reading Current before the first MoveNext is rejected, matching the IEnumerator contract.
    if (myIsPreFirst)
      throw new InvalidOperationException("Enumerator at invalid position");
    return Value();
  } }

  /// <summary>
  /// Gets current iterable object. Same as <see cref="value"/> property.
  /// </summary>
  /// <exception cref="InvalidOperationException">If iterator points to undefined element.</exception>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public StepShape_GeometricSetSelect Current { get {
    if (myIsPreFirst)
      throw new InvalidOperationException("Enumerator at invalid position");
    return Value();
  } }

  /// <summary>
  /// Gets current iterable object.
  /// </summary>
  public  StepShape_GeometricSetSelect value  { get {
    // Unlike Current, this property skips the pre-first check and always reads from the native
    // iterator.
    return Value();
  } }

  #endregion
  public StepShape_Array1OfGeometricSetSelect_Iterator(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When not owning, the parent reference keeps the array alive while the iterator is in use.
  /// </summary>
  public StepShape_Array1OfGeometricSetSelect_Iterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepShape_Array1OfGeometricSetSelect_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfGeometricSetSelect_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Explicitly releases unmanaged resources. 
  /// </summary>
  public virtual void Dispose() {
    // Follows the same teardown order as the array wrapper: clear ownership, delete the native
    // object, then zero the handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfGeometricSetSelect_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext, which tells the first call apart from the ones that advance.
  /// </summary>
  private bool myIsPreFirst = true;
  public StepShape_Array1OfGeometricSetSelect_Iterator(StepShape_Array1OfGeometricSetSelect arg0) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect_Iterator(StepShape_Array1OfGeometricSetSelect.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_GeometricSetSelect Value() {
    // The element is a non-owning view tied to this iterator, and through it to the underlying
    // array.
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_GeometricSetSelect ChangeValue() {
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
