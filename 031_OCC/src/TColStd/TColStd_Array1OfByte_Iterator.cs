/*
 * Walks a native byte array one element at a time and exposes the walk as a .NET
 * IEnumerator<byte>, so a byte array can be used in foreach. The array constructor creates a
 * native iterator that this object owns, and Dispose or the finalizer deletes it exactly once.
 * MoveNext, Current and value all call the native More, Next and Value functions. After each
 * native call, any error the native side stored is thrown as a managed exception. A boolean flag
 * tracks whether MoveNext has been called yet.
 */
namespace OCC.TColStd {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class TColStd_Array1OfByte_Iterator :global::System.IDisposable, global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<byte>
 {
  /// <summary>
  /// Wraps the native iterator pointer; HandleRef keeps this wrapper reachable while a native call
  /// is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native iterator; when false, the pointer is borrowed and is
  /// never freed from here.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning object for a borrowed pointer, so the garbage collector cannot reclaim that
  /// owner while this wrapper still exists.
  /// </summary>
  protected object swigParent;
  public TColStd_Array1OfByte_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_Array1OfByte_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(TColStd_Array1OfByte_Iterator obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfByte_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, for example from the
          // finalizer, cannot free the same pointer twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfByte_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  // IEnumerator interface implementation
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // The first call does not advance, because the native iterator already starts on the first
    // element. For three bytes the calls return true, true, true, and then false once Next moves
    // past the end.
    if(myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    } else {
      Next();
      return More();
    }
  }
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

  // IEnumerator interface implementation
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Current is invalid until MoveNext has been called once, so reading it earlier throws
      // instead of returning the first element.
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  // IEnumerator interface implementation
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public byte Current {
    get {
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  public byte value {
    get {
      // Unlike Current, this property does not check the before-first flag and reads the native
      // position directly.
      return Value();
    }
  }

  private bool myIsPreFirst = true;

  /// <summary>
  /// Passes true for ownership, so this wrapper frees the native iterator it creates.
  /// </summary>
  public TColStd_Array1OfByte_Iterator(TColStd_Array1OfByte arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte_Iterator(TColStd_Array1OfByte.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Iterator_More(swigCPtr);
    // Native errors are recorded during the call and rethrown here, so a failure surfaces as a
    // managed exception after the call returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte Value() {
    byte ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Iterator_Value(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte ChangeValue() {
    byte ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Iterator_ChangeValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace OCC.TColStd
