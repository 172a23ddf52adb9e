/*
 * Walks a native array of StepGeom_TrimmingSelect items one position at a time and adapts that
 * walk to IEnumerator, so foreach works over StepGeom_Array1OfTrimmingSelect. The native cursor
 * starts on the first item, so MoveNext uses myIsPreFirst to skip the advance on its first call,
 * then calls Next before each later More check. Value, ChangeValue, Current and value return
 * non-owning wrappers parented to this iterator.
 */
namespace OCC.StepGeom {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepGeom_Array1OfTrimmingSelect_Iterator : IEnumerator<StepGeom_TrimmingSelect>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepGeom_Array1OfTrimmingSelect_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepGeom_Array1OfTrimmingSelect_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepGeom_Array1OfTrimmingSelect_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
    
  ~StepGeom_Array1OfTrimmingSelect_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfTrimmingSelect_Iterator(swigCPtr); 
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext, and Current throws while it is set. With two items, MoveNext
  /// returns true (first item, no Next), then true after Next (second item), then false after
  /// another Next.
  /// </summary>
  private bool myIsPreFirst = true;
  /// <summary>
  /// Marked obsolete as an error, so code cannot call it directly on this class; foreach still
  /// reaches it through the IEnumerator interface.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
    }
    Next();
    return More();
  }
  /// <summary>
  /// Always throws, so a new enumeration needs a new iterator from GetEnumerator.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current { get {
    if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
    }
    return Value();
  }}
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public StepGeom_TrimmingSelect Current { get {
    if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
    }
    return Value();
  }}

  /// <summary>
  /// Unchecked accessor: unlike Current, it does not test myIsPreFirst.
  /// </summary>
  public StepGeom_TrimmingSelect value { get {
    return Value();
  }}

  /// <summary>
  /// Opens a native iterator over arg0; this wrapper owns the iterator and frees it in Dispose.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect_Iterator(StepGeom_Array1OfTrimmingSelect arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfTrimmingSelect_Iterator(StepGeom_Array1OfTrimmingSelect.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes a new wrapper around the native pointer for the current item. The wrapper does
  /// not own the item and keeps this iterator reachable.
  /// </summary>
  public StepGeom_TrimmingSelect Value() {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_TrimmingSelect ChangeValue() {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
