/*
 * Wraps a native iterator over a list of shapes, which can be driven directly with More, Next and
 * Value or through the IEnumerator<TopoDS_Shape> interface. Each native call goes through
 * OCCwrapCSharpPINVOKE, and afterwards SWIGPendingException is checked so that an error recorded
 * during the call is rethrown as a managed exception. swigCMemOwn decides whether Dispose or the
 * finalizer deletes the native iterator. MoveNext uses myIsPreFirst to turn the native "test More,
 * read Value, call Next" loop into the enumerator's "advance, then test" contract.
 */
namespace OCC.TopTools {
using System;
using System.Runtime.InteropServices;

public class TopTools_ListOfShape_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<global::OCC.TopoDS.TopoDS_Shape> , global::System.Collections.IEnumerator {
  /// <summary>
  /// Holds this wrapper as well as the pointer, so the wrapper cannot be collected while a native
  /// call that uses it is running. Dispose sets it to zero, which makes any later Dispose do
  /// nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public TopTools_ListOfShape_Iterator(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopTools_ListOfShape_Iterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A non-owning wrapper keeps a reference to the object that owns the native memory, so that
    // owner is not finalized while this wrapper still points into it.
    if (!cMemoryOwn) { swigParent = Parent; }
  }

  public static HandleRef getCPtr(TopTools_ListOfShape_Iterator obj) {
    // A null wrapper gives a zero handle, which is passed on to native code as it is.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_ListOfShape_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The finalizer and an explicit Dispose can both call this method. The lock and the
    // zero-handle check make the second call a no-op.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_ListOfShape_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// True until the first MoveNext, so the first element is read without calling Next.
  /// </summary>
  private bool myIsPreFirst = true;
  
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // The first call only tests More and does not advance. For a list of two shapes: the first
    // MoveNext returns true at shape 1, the second calls Next and returns true at shape 2, and the
    // third calls Next and returns false.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    else { 
      Next();
      return More();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Reset always throws, so iterating again needs a new iterator built from the list.
    throw new System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current
  {
    get
    {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.TopoDS.TopoDS_Shape Current {
    get {
      // Reading Current before the first MoveNext throws instead of returning the element the
      // native iterator is already on.
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }
  
  /// <summary>
  /// Same as Value(). It has no pre-first check, so it can be read before any MoveNext.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Creates a native iterator over arg0 that this wrapper owns and deletes on Dispose.
  /// </summary>
  public TopTools_ListOfShape_Iterator(TopTools_ListOfShape arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_ListOfShape_Iterator(TopTools_ListOfShape.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Value() {
    // The returned shape wrapper owns the native shape pointer handed back by this call.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue() {
    // This wrapper does not own the pointer and keeps the iterator as its parent, so the iterator
    // stays alive while the reference is in use. It is returned inside a CRef.
    OCC.TopoDS.TopoDS_Shape _ref = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(_ref);
  }

}

}
