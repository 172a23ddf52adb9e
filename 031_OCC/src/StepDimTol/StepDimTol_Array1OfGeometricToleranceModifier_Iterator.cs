/*
 * Walks a native array of tolerance modifier values through a native iterator and adapts that
 * iterator to IEnumerator<T> so that foreach can use it. MoveNext and both Current properties are
 * built on More, Next and Value, with myIsPreFirst marking the position before the first MoveNext.
 * The enumerator owns its native iterator and frees it on Dispose or finalization, while
 * swigParent keeps the array wrapper alive.
 */
namespace OCC.StepDimTol {
using System;
using System.Runtime.InteropServices;

public class StepDimTol_Array1OfGeometricToleranceModifier_Iterator : global::System.Collections.Generic.IEnumerator<StepDimTol_GeometricToleranceModifier>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepDimTol_Array1OfGeometricToleranceModifier_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepDimTol_Array1OfGeometricToleranceModifier_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_Array1OfGeometricToleranceModifier_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfGeometricToleranceModifier_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Frees only the native iterator, not the array it walks; the array stays under its own
  /// wrapper's ownership.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfGeometricToleranceModifier_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The error-level Obsolete attribute blocks direct calls from C# code, but foreach still reaches
  /// this method through the IEnumerator interface.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // The first call skips Next, so the position the native iterator starts at is reported first;
    // later calls advance and then test. Over n calls, MoveNext makes n-1 calls to Next, and each
    // call ends with a More check that decides whether foreach goes on.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    } else {
      Next();
      return More();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    // Reading before the first MoveNext throws instead of asking the native side for a value.
    // After that, every access reads the value again from the native iterator.
    get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepDimTol_GeometricToleranceModifier Current {
    get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /// <summary>
  /// Reads the native value directly with no position check, unlike Current.
  /// </summary>
  public StepDimTol_GeometricToleranceModifier value {
      get { return Value(); }
  }

  /// <summary>
  /// The iterator holds the array's native pointer and keeps a reference to the array wrapper so
  /// that it is not collected. The array must stay undisposed while iteration runs.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier_Iterator(StepDimTol_Array1OfGeometricToleranceModifier arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfGeometricToleranceModifier_Iterator(StepDimTol_Array1OfGeometricToleranceModifier.getCPtr(arg0)), true) {
    swigParent = arg0;
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_GeometricToleranceModifier Value() {
    StepDimTol_GeometricToleranceModifier ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_GeometricToleranceModifier ChangeValue() {
    StepDimTol_GeometricToleranceModifier ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stays true until the first MoveNext, which clears it so that the first step reports the
  /// starting position without calling Next.
  /// </summary>
  private bool myIsPreFirst = true;

}

}
