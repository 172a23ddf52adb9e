/*
 * Adapts a native iterator over the face-bound array to the managed IEnumerator interfaces, which
 * lets foreach and elementsAsList walk the array. MoveNext is built on the native More and Next
 * calls, and myIsPreFirst makes the first call only test the starting position. Current reads the
 * element through Value. Native memory is owned and released through the same swigCPtr and
 * swigCMemOwn scheme used by the array wrapper.
 */
#pragma warning disable 1591

namespace OCC.StepShape {

#pragma warning restore 1591

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class StepShape_Array1OfFaceBound_Iterator : global::System.Collections.Generic.IEnumerator<StepShape_FaceBound>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepShape_Array1OfFaceBound_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepShape_Array1OfFaceBound_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      this.swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfFaceBound_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfFaceBound_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfFaceBound_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Stays true until the first MoveNext; both Current members throw while it is set.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// With error true, direct calls on this class type fail to compile, while calls through
  /// IEnumerator (the type foreach gets from GetEnumerator) still work. For two elements the calls
  /// return true, then Next and true, then Next and false; for an empty array the first call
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

  /// <summary>
  /// Restarting is done by asking the array for a new enumerator instead.
  /// </summary>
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
  public StepShape_FaceBound Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property has no position check and reads Value directly.
  /// </summary>
  public StepShape_FaceBound value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// The new native iterator is wrapped with ownership true, so this enumerator's Dispose deletes
  /// it.
  /// </summary>
  public StepShape_Array1OfFaceBound_Iterator(StepShape_Array1OfFaceBound arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFaceBound_Iterator(StepShape_Array1OfFaceBound.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read wraps the current native element in a fresh wrapper with ownership true.
  /// </summary>
  public StepShape_FaceBound Value() {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_FaceBound ChangeValue() {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}
