/*
 * Walks a TShort_Array1OfShortReal through a native iterator and adapts it to the .NET enumerator
 * protocol, so that foreach over the array and its elementsAsList property read elements one at a
 * time. The handle in swigCPtr addresses the native iterator, and More, Next and Value each
 * forward to it and rethrow any native error queued during the call. MoveNext and Current are
 * built on those three calls. myIsPreFirst marks the position before the first element that the
 * protocol requires.
 */
namespace OCC.TShort {
using System;
using System.Runtime.InteropServices;

using OCC.SWIG;

/// <summary>class used to iterate on array elements.</summary>
public class TShort_Array1OfShortReal_Iterator : System.Collections.Generic.IEnumerator<float>, global::System.IDisposable, System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  protected bool swigCMemOwn;
  /// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  protected object swigParent;

  /// <summary>
  /// True until the first MoveNext. It stops that call from advancing, and it makes Current throw
  /// if read before enumeration starts.
  /// </summary>
  private bool myIsPreFirst = true;

/// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TShort_Array1OfShortReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

/// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TShort_Array1OfShortReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A non-owning wrapper stores the object it came from, so that object stays reachable while
    // this wrapper is in use.
    if (!cMemoryOwn) { swigParent = Parent; }
  }

/// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TShort_Array1OfShortReal_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>Destroy the object and free memory.</summary>
  ~TShort_Array1OfShortReal_Iterator() {
    Dispose();
  }

  /// <summary>Explicitly release unmanaged resources.</summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the native delete so a later Dispose or the finalizer cannot
        // delete the same iterator twice. Non-owning wrappers only drop the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TShort_Array1OfShortReal_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error so direct calls fail to compile. Enumeration still reaches it
  /// through the IEnumerator interfaces.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // The first call does not move and only reports More(), so the element the native iterator
    // starts on is returned first. Each later call steps with Next() and then asks More() again.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Restarting is not supported, so enumerate again by getting a new iterator from the array.
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public float Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this reads Value() without checking myIsPreFirst.
  /// </summary>
  public float value {
    get {
      return Value();
    }
  }

/// <summary>constructor</summary>
public TShort_Array1OfShortReal_Iterator(TShort_Array1OfShortReal arg0) : this(OCCwrapCSharpPINVOKE.new_TShort_Array1OfShortReal_Iterator(TShort_Array1OfShortReal.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>has next elements ?</summary>
public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>goto next element</summary>
public void Next() {
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>returns value of this element</summary>
public float Value() {
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Iterator_Value(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>returns reference to this element</summary>
public float ChangeValue() {
    // The float is returned by value, so changing it does not change the array element.
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Iterator_ChangeValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
