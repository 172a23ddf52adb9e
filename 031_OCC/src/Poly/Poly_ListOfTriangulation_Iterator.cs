/*
 * Presents a native iterator over a Poly_ListOfTriangulation both through its own More, Next and
 * Value calls and as a .NET IEnumerator, so foreach works. A .NET enumerator starts before the
 * first item, while the native iterator starts on it. myIsPreFirst bridges the two by making the
 * first MoveNext only test More. Ownership and disposal follow the same swigCMemOwn and swigParent
 * rules as the list wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.Poly;

namespace OCC.Poly {

public class Poly_ListOfTriangulation_Iterator : IEnumerator<Poly_Triangulation>, System.IDisposable, System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public Poly_ListOfTriangulation_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public Poly_ListOfTriangulation_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  public static HandleRef getCPtr(Poly_ListOfTriangulation_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Poly_ListOfTriangulation_Iterator() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Poly_ListOfTriangulation_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// True until the first MoveNext. While it holds, Current throws. For a two-item list: MoveNext
  /// returns More() true on item one, then Next and true on item two, then Next and false.
  /// </summary>
  private bool myIsPreFirst = true;
/// <summary>
/// With error set to true, direct calls through this class type do not compile. Calls made through
/// the IEnumerator interfaces, as foreach makes them, still work.
/// </summary>
[System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }
[System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }
[System.Obsolete("Internal method for IEnumerator interface.", true)]
  object IEnumerator.Current { get { 
          if (myIsPreFirst)
            throw new System.InvalidOperationException("Enumerator at invalid position");
          return Value();
       } }
[System.Obsolete("Internal method for IEnumerator interface.", true)]
  public Poly_Triangulation Current { get { 
          if (myIsPreFirst)
            throw new System.InvalidOperationException("Enumerator at invalid position");
          return Value();
       } }
  /// <summary>
  /// Unlike Current, this does not check myIsPreFirst and goes straight to Value.
  /// </summary>
  public Poly_Triangulation value { get { 
            return Value();
        } }

  /// <summary>
  /// Builds an owning native iterator over arg0's native list. A null arg0 passes a zero pointer.
  /// </summary>
  public Poly_ListOfTriangulation_Iterator(Poly_ListOfTriangulation arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_ListOfTriangulation_Iterator(Poly_ListOfTriangulation.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value and ChangeValue each wrap the native result in a new owning Poly_Triangulation on every
  /// call.
  /// </summary>
  public Poly_Triangulation Value() {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Poly_Triangulation ChangeValue() {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
