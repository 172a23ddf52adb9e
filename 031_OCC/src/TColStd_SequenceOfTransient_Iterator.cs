/*
 * Walks a native sequence of Standard_Transient items through a native iterator, exposed both
 * through its own More, Next and Value calls and through the IEnumerator interfaces. A pre-first
 * flag adapts the native protocol, in which a fresh iterator already stands on the first item, to
 * the .NET protocol, in which MoveNext must be called before Current. Ownership and disposal
 * follow the same pattern as the sequence wrapper, and foreach disposes the iterator when it ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.Standard;
using OCC.SWIG;

namespace OCC
{
    namespace TColStd
    {
public class TColStd_SequenceOfTransient_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<OCC.Standard.Standard_Transient>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TColStd_SequenceOfTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TColStd_SequenceOfTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfTransient_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_SequenceOfTransient_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfTransient_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error, so direct calls on this class type fail to compile, while calls
  /// through the IEnumerator interfaces, as foreach makes, still reach it.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    // The first call does not advance. For a sequence of two items, the calls return true, then
    // true after one Next, then false after a second Next. For an empty sequence the first call
    // returns false.
    if (myIsPreFirst)
    {
        myIsPreFirst = false;
        return More();
    }

    Next();
    return More();
  }

  /// <summary>
  /// Always throws; to enumerate again, a new iterator has to come from the sequence's
  /// GetEnumerator.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    throw new System.InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Throws before the first MoveNext; otherwise each read returns a new wrapper from Value.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst)
      {
          throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.Standard.Standard_Transient Current {
    get {
      if (myIsPreFirst)
      {
          throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property does not check the pre-first flag and goes straight to the
  /// native Value.
  /// </summary>
  public OCC.Standard.Standard_Transient value
  {
    get {
      return Value();
    }
  }
  /// <summary>
  /// True until the first MoveNext, which clears it without moving the native iterator.
  /// </summary>
  private bool myIsPreFirst = true;

    /// <summary>
    /// Creates an owned native iterator over arg0's native sequence, starting on its first item if
    /// there is one.
    /// </summary>
    public TColStd_SequenceOfTransient_Iterator(OCC.TColStd.TColStd_SequenceOfTransient arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfTransient_Iterator(OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Iterator_More(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Iterator_Next(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call wraps the current native item in a new owning Standard_Transient; calling it when
    /// More is false is left to the native side.
    /// </summary>
    public OCC.Standard.Standard_Transient Value() {
      OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Iterator_Value(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Standard.Standard_Transient ChangeValue() {
      OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Iterator_ChangeValue(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
    }
}
