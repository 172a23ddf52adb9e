/*
 * Wraps a native iterator over a list of doubles so it can be walked either with More, Next and
 * Value or through IEnumerator<double>. The list constructor creates a native iterator that this
 * wrapper owns, and Dispose or the finalizer deletes it at most once and then zeroes the handle.
 * MoveNext only tests More on its first call, so the first element is not skipped; later calls
 * step and then test. After each native call, a pending exception is rethrown.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.TColStd {
public class TColStd_ListOfReal_Iterator : global::System.Collections.Generic.IEnumerator<double>, global::System.IDisposable, global::System.Collections.IEnumerator {
  /// <summary>
  /// Native iterator address; the HandleRef names this wrapper as its owner, and it becomes zero
  /// after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so a
  /// repeated Dispose deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public TColStd_ListOfReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TColStd_ListOfReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A non-owning wrapper keeps a reference to its parent so the object whose memory it uses
    // stays reachable.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_ListOfReal_Iterator obj) {
    // A null wrapper yields a zero handle, which is what reaches the native call.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListOfReal_Iterator() {
    Dispose();
  }

  /// <summary>
  /// A non-owning wrapper only drops its handle; finalization is suppressed in every case, so the
  /// finalizer does not run again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfReal_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Stays true until the first MoveNext, and both Current getters throw while it holds.
  /// </summary>
  private bool myIsPreFirst = true;
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) { myIsPreFirst = false; return More(); }
    Next();
    return More();
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    // The enumerator cannot restart; a new iterator must be built from the list instead.
    throw new InvalidOperationException("Not implemented");
  }
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public double Current {
    get {
      if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }
  public double value 
  {
    get { return Value(); }
  }

  /// <summary>
  /// The iterator created here is owned by this wrapper and starts at the list's first element.
  /// </summary>
  public TColStd_ListOfReal_Iterator(OCC.TColStd.TColStd_ListOfReal arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfReal_Iterator(OCC.TColStd.TColStd_ListOfReal.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Value() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ChangeValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
