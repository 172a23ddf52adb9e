/*
 * Adapts a native array iterator to the .NET IEnumerator<int> protocol so foreach can walk a
 * TColStd_Array1OfInteger. The code treats a freshly created native iterator as already standing
 * on the first element, while IEnumerator starts before it. myIsPreFirst bridges the two: the
 * first MoveNext only asks More, and each later one calls Next and then More. Current reads Value
 * from the native side on every access, and Dispose frees the native iterator this enumerator
 * owns.
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_Array1OfInteger_Iterator : global::System.Collections.Generic.IEnumerator<int>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// Stays true until the first MoveNext; while it is true, Current throws, because before the
  /// first move there is no element to read.
  /// </summary>
  private bool myIsPreFirst = true;
  public TColStd_Array1OfInteger_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColStd_Array1OfInteger_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
       swigParent = Parent; //<= IMPORTANT PARENT POINTER: VERY IMPORTANT CODE LINE
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array1OfInteger_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfInteger_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfInteger_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The error-level Obsolete attribute blocks direct calls from C# source, but calls made through
  /// the IEnumerator interface, as foreach makes them, are unaffected. For a 2-element array the
  /// calls return More() (true), then Next+More (true), then Next+More (false).
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
      if( myIsPreFirst) { myIsPreFirst = false; return More(); }
      Next();
      return More();
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    // Reset always throws, so an enumerator cannot be restarted; call GetEnumerator again to get a
    // new one.
    throw new System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  Object global::System.Collections.IEnumerator.Current
  {
      get
      {
        if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); else return Value();
      }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public int Current
  {
      get
      {
        if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); else return Value();
      }
  }

  /// <summary>
  /// Unlike Current, this skips the pre-first check and reads the native value directly.
  /// </summary>
  public int value
  {
    get { return Value(); }
  }

  /// <summary>
  /// Passes true, so this enumerator owns the new native iterator and Dispose deletes it.
  /// </summary>
  public TColStd_Array1OfInteger_Iterator(TColStd_Array1OfInteger arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger_Iterator(TColStd_Array1OfInteger.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ChangeValue() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
