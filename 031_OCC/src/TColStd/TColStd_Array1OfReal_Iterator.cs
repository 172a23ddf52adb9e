/*
 * Wraps a native iterator over a TColStd_Array1OfReal, so the array's foreach and elementsAsList
 * can read its doubles through IEnumerator<double>. It can also be driven directly with More, Next
 * and Value. The wrapper owns the native iterator it creates from an array and deletes it in
 * Dispose, which the finalizer also reaches.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

namespace OCC.TColStd {

/**
* Imported from wrapper code for NCollection_Array1 to expose to .Net as IEnumerator
*/
public class TColStd_Array1OfReal_Iterator : global::System.Collections.Generic.IEnumerator<System.Double>,global::System.IDisposable, global::System.Collections.IEnumerator {
  /// <summary>
  /// Native iterator pointer; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native iterator; the constructor taking an array sets it.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Makes the first MoveNext only check More instead of calling Next first. For an array of two
  /// doubles, the first call returns More() for element one, the second advances to element two,
  /// and the third advances past the end and returns false. Current throws until that first call.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColStd_Array1OfReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_Array1OfReal_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only when this wrapper does not own its pointer.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_Array1OfReal_Iterator obj) {
    // Null maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfReal_Iterator() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the delete happens at most once.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfReal_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so a repeated Dispose is harmless.
      global::System.GC.SuppressFinalize(this);
    }
  }

  //! Internal method for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() { if (myIsPreFirst) { myIsPreFirst = false; return More(); } else { Next(); return More(); } }

  //! Internal method for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() { throw new InvalidOperationException("Not implemented"); }

  //! Internal method for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current { get { if (myIsPreFirst) { throw new InvalidOperationException ("Enumerator at invalid position"); } else { return Value(); } } }

  //! Internal property for IEnumerator interface.
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public double Current { get { if (myIsPreFirst) { throw new InvalidOperationException ("Enumerator at invalid position"); } else { return Value(); } } }

  //! The only property necessary for avoiding conflict with OCC method Value().
  public double value { get { return Value(); } }

  /// <summary>
  /// Builds and owns a native iterator over arg0; a null arg0 reaches the native side as a zero
  /// pointer through getCPtr.
  /// </summary>
  public TColStd_Array1OfReal_Iterator(TColStd_Array1OfReal arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal_Iterator(TColStd_Array1OfReal.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Value() {
    // The current element comes back as a plain double, so, unlike the list iterator, no wrapper
    // or parent link is created.
    double ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Iterator_Value(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ChangeValue() {
    // Also returned by value, so changing the returned number does not write into the array.
    double ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Iterator_ChangeValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
