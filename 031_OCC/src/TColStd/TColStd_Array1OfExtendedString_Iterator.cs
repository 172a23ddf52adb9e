/*
 * Walks a native array of extended strings and presents the walk as a .NET IEnumerator, which is
 * how TColStd_Array1OfExtendedString supports foreach and elementsAsList. The array constructor
 * creates a native iterator owned by this wrapper, which Dispose or the finalizer deletes once.
 * MoveNext delays the first Next so that the native starting position counts as the first element.
 * Value returns element wrappers that own their native objects. ChangeValue returns a borrowed,
 * iterator-parented reference.
 */
namespace OCC.TColStd {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.TCollection;

public class TColStd_Array1OfExtendedString_Iterator :global::System.IDisposable, global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<TCollection_ExtendedString>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public TColStd_Array1OfExtendedString_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_Array1OfExtendedString_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a borrowed pointer records its parent; the reference keeps the owning wrapper from
    // being collected while this one is in use.
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(TColStd_Array1OfExtendedString_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfExtendedString_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership before the native delete makes any later Dispose call a no-op,
          // including the one from the finalizer.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfExtendedString_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  // IEnumerator interface implementation
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // The first call only checks More, because the native iterator starts on element one. For two
    // strings the calls return true, true, then false after Next passes the end.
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
      // Reading Current before the first MoveNext throws; afterwards it always returns a new
      // owning wrapper from Value.
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  // IEnumerator interface implementation
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public TCollection_ExtendedString Current {
    get {
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  public TCollection_ExtendedString value {
    get {
      // Skips the before-first check that Current performs, reading whatever element the native
      // iterator is positioned on.
      return Value();
    }
  }

  private bool myIsPreFirst = true;

  /// <summary>
  /// The new native iterator is owned, so disposing this enumerator, as foreach does, frees it.
  /// </summary>
  public TColStd_Array1OfExtendedString_Iterator(TColStd_Array1OfExtendedString arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString_Iterator(TColStd_Array1OfExtendedString.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_ExtendedString Value() {
    // Ownership is true, so each call yields a separate wrapper whose disposal deletes the native
    // object it was given.
    TCollection_ExtendedString ret = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_ExtendedString.CRef ChangeValue() {
    // The element is not owned and keeps this iterator as its parent. It refers to the current
    // position, so it stays valid only while the iterator does.
    TCollection_ExtendedString tempRef = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TCollection_ExtendedString.CRef(tempRef);
  }

}

} // namespace OCC.TColStd
