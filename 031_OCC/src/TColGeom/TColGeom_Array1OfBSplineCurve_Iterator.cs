/*
 * Walks a native B-spline curve array so that C# foreach and LINQ can read it. It keeps a native
 * iterator handle and maps IEnumerator onto its More, Next and Value calls. A pre-first flag lets
 * the first MoveNext test the starting position without advancing.
 */
using OCC.Geom;
using OCC.Standard;
using OCC.SWIG;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace OCC.TColGeom {
public class TColGeom_Array1OfBSplineCurve_Iterator: global::System.Collections.Generic.IEnumerator< Geom_BSplineCurve >, System.Collections.IEnumerator {
  /// <summary>
  /// True until the first MoveNext; it keeps that call from advancing past the first element and
  /// makes Current throw before iteration starts.
  /// </summary>
  private bool myIsPreFirst = true;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public TColGeom_Array1OfBSplineCurve_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TColGeom_Array1OfBSplineCurve_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom_Array1OfBSplineCurve_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColGeom_Array1OfBSplineCurve_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfBSplineCurve_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The Obsolete attribute with its error flag makes direct calls to this member from C# source
  /// fail to compile.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() { 
    // For example, over bounds 1..2 the first call returns More at element 1. The second call
    // advances to element 2, and the third advances again and returns More's answer.
    if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
    }   
    Next(); 
    return More(); 
}
/// <summary>
/// Reset always throws, so a new walk needs a new iterator.
/// </summary>
[System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset() { 
    throw new System.InvalidOperationException("Not implemented"); 
}
[System.Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current { 
    get { 
        // Current reads the native value on every access instead of caching it, so each read
        // builds a new wrapper.
        if (myIsPreFirst) { 
            throw new System.InvalidOperationException("Enumerator at invalid position"); 
        } 
        return Value(); 
    } 
}
[System.Obsolete("Internal method for IEnumerator interface.", true)]
public Geom_BSplineCurve Current { 
    get { 
        if (myIsPreFirst) { 
            throw new System.InvalidOperationException("Enumerator at invalid position"); 
        } 
        return Value(); 
    } 
}
/// <summary>
/// Lowercase property form of Value() that is not marked obsolete and skips the pre-first check.
/// </summary>
public Geom_BSplineCurve value{ get { return Value(); } }
  /// <summary>
  /// Only the native pointer of arg0 is passed; this iterator keeps no managed reference to the
  /// array wrapper.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve_Iterator(TColGeom_Array1OfBSplineCurve arg0) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBSplineCurve_Iterator(TColGeom_Array1OfBSplineCurve.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the native iterator still points at an element; MoveNext returns this result
  /// unchanged.
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_BSplineCurve Value() {
    // Each call wraps the native result in a new Geom_BSplineCurve created with its ownership flag
    // set to true.
    Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_BSplineCurve ChangeValue() {
    Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
