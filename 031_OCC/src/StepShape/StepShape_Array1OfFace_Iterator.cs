/*
 * Presents a native iterator over an array of faces through the managed IEnumerator interfaces.
 * MoveNext uses More alone on the first call and Next followed by More on each later call, with
 * myIsPreFirst separating the two cases, and Current reads the element through Value. The native
 * iterator is released on Dispose or finalization when swigCMemOwn is set.
 */
#pragma warning disable 1591

namespace OCC.StepShape {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

/// <summary>
/// Only the element type (StepShape_Face) and the native entry names differ from the face-bound
/// iterator.
/// </summary>
public class StepShape_Array1OfFace_Iterator : global::System.Collections.Generic.IEnumerator<StepShape_Face>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepShape_Array1OfFace_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepShape_Array1OfFace_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      this.swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfFace_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfFace_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete, under the lock, keeps a user Dispose and the
  /// finalizer from freeing the iterator twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfFace_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Blocks Current until MoveNext has been called once.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// Direct calls on this class type are compile errors; interface calls through IEnumerator still
  /// work. With one face, the first call returns More() as true, and the second calls Next and
  /// returns false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    else {
      Next();
      return More();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset () {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  global::System.Object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepShape_Face Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Reads Value without checking myIsPreFirst, so it is usable before the first MoveNext.
  /// </summary>
  public StepShape_Face value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// A null arg0 reaches the native constructor as a zero pointer through
  /// StepShape_Array1OfFace.getCPtr.
  /// </summary>
  public StepShape_Array1OfFace_Iterator(StepShape_Array1OfFace arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFace_Iterator(StepShape_Array1OfFace.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Face Value() {
    StepShape_Face ret = new StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, this wraps the returned pointer with ownership true, creating a new managed object
  /// on each call.
  /// </summary>
  public StepShape_Face ChangeValue() {
    StepShape_Face ret = new StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}
