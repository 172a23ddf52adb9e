/*
 * Adapts a native forward iterator over a StepShape_Array1OfEdge to the
 * IEnumerator<StepShape_Edge> contract, so that foreach and elementsAsList can walk the array. The
 * native side provides More, Next and Value, and MoveNext and Current are built on those three.
 * The myIsPreFirst flag bridges the two models: the native iterator starts on the first element,
 * while an enumerator starts before it. Disposal follows the same swigCMemOwn scheme as the array
 * wrapper.
 */
namespace OCC.StepShape {

using System;
using System.Runtime.InteropServices;

public class StepShape_Array1OfEdge_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepShape_Edge>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public StepShape_Array1OfEdge_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  // Parent-owned constructor: doesn't own the C++ memory; stores parent reference to prevent GC
  public StepShape_Array1OfEdge_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn){
     swigParent = Parent;
    }
  }
  
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfEdge_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  

  ~StepShape_Array1OfEdge_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfEdge_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// True until the first MoveNext. While it is set, that first call reports More() without
  /// advancing, and Current throws.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// The error-level Obsolete makes direct C# calls fail to compile, while foreach still reaches
  /// this method through the IEnumerator interface. For example, if the iterator has three
  /// positions, MoveNext returns true on its first three calls and false on the fourth, after Next
  /// moves past the end.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return this.More();
    }
    this.Next();
    return this.More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    // The iterator cannot be rewound; a new enumerator from GetEnumerator is the way to start
    // again.
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
      get {
          // Reading before the first MoveNext throws instead of returning the element the native
          // iterator already sits on.
          if (this.myIsPreFirst)
          {
              throw new global::System.InvalidOperationException("Enumerator at invalid position");
          }
          return this.Value();
      }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public StepShape_Edge Current {
      get {
          if (this.myIsPreFirst)
          {
              throw new global::System.InvalidOperationException("Enumerator at invalid position");
          }
          return this.Value();
      }
  }

  /// <summary>
  /// Unlike Current, this property skips the myIsPreFirst check and calls Value() directly.
  /// </summary>
  public StepShape_Edge value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// The iterator is built as an owning wrapper from arg0's native pointer; swigParent therefore
  /// stays null and this object holds no reference to arg0.
  /// </summary>
  public StepShape_Array1OfEdge_Iterator(StepShape_Array1OfEdge arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfEdge_Iterator(StepShape_Array1OfEdge.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Edge Value() {
    // Each call wraps the current native element in a new owning StepShape_Edge.
    StepShape_Edge ret = new StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Edge ChangeValue() {
    StepShape_Edge ret = new StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
