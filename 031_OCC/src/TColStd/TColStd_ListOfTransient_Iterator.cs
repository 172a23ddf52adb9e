/*
 * Wraps a native iterator over a list of Standard_Transient items for use through
 * IEnumerator<Standard_Transient> or through More, Next and Value. An iterator built from a list
 * owns its native object, and Dispose or the finalizer deletes it at most once. MoveNext tests
 * More alone on its first call and steps with Next afterwards. Value wraps each returned pointer
 * in a new owning Standard_Transient, so every read of Current yields a separate C# object.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.TColStd {
public class TColStd_ListOfTransient_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Standard.Standard_Transient>, global::System.IDisposable, global::System.Collections.IEnumerator {
  /// <summary>
  /// Native iterator address; it becomes zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a later Dispose or the finalizer does not delete again.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public TColStd_ListOfTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TColStd_ListOfTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A non-owning wrapper keeps its parent reachable so the memory it points into stays
    // reachable.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_ListOfTransient_Iterator obj) {
    // Null maps to a zero handle; callers such as the list's Remove pass this to native code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListOfTransient_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Finalization is suppressed whether or not this wrapper owned the native iterator.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfTransient_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Stays true until the first MoveNext, and the Current getters throw while it is set.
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
    // Restarting is unsupported; enumerate again by building a new iterator from the list.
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
  public OCC.Standard.Standard_Transient Current {
    get {
      if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }
  public OCC.Standard.Standard_Transient value 
  {
    get { return Value(); }
  }

  /// <summary>
  /// The new native iterator starts at the list's first item and is owned by this wrapper.
  /// </summary>
  public TColStd_ListOfTransient_Iterator(OCC.TColStd.TColStd_ListOfTransient arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfTransient_Iterator(OCC.TColStd.TColStd_ListOfTransient.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Standard.Standard_Transient Value() {
    // The returned pointer is wrapped with ownership, so each call produces a separate C# object.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient ChangeValue() {
    // Like Value, this wraps the native result in a new owning Standard_Transient.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
