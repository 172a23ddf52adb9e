/*
 * Adapts a native forward iterator over the array to IEnumerator, so foreach works on the array
 * wrapper. The native iterator is advanced with Next and tested with More. MoveNext maps this onto
 * the move-then-read contract by using the myIsPreFirst flag, so the first element is not skipped.
 * Elements come back as non-owning wrappers parented to the iterator, while the iterator's own
 * native object is owned and freed on Dispose.
 */
namespace OCC.StepVisual {

public class StepVisual_Array1OfSurfaceStyleElementSelect_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_SurfaceStyleElementSelect>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepVisual_Array1OfSurfaceStyleElementSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfSurfaceStyleElementSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfSurfaceStyleElementSelect_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfSurfaceStyleElementSelect_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfSurfaceStyleElementSelect_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext. It lets the first call report the element the native iterator
  /// starts on instead of advancing past it.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// The error-level Obsolete makes direct calls on this class fail to compile. Calls through the
  /// IEnumerator interface, as foreach makes on the enumerator that GetEnumerator returns, still
  /// compile. Trace for two elements: the first call returns More() true, the second calls Next and
  /// returns More() true, and the third calls Next and returns More() false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    } else {
    Next();
    return More();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Reading before the first MoveNext throws, instead of calling native Value on an
      // enumeration that has not started.
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepVisual_SurfaceStyleElementSelect Current { 
    get { 
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    } 
  }

  public StepVisual_SurfaceStyleElementSelect value { get { return Value(); } }
  /// <summary>
  /// Builds an owning native iterator over arg0's native pointer; a null arg0 becomes a null
  /// pointer. This iterator keeps no reference to arg0's wrapper.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect_Iterator(StepVisual_Array1OfSurfaceStyleElementSelect arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfSurfaceStyleElementSelect_Iterator(StepVisual_Array1OfSurfaceStyleElementSelect.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value and ChangeValue return borrowed wrappers parented to this iterator, so disposing them
  /// never frees native memory.
  /// </summary>
  public StepVisual_SurfaceStyleElementSelect Value() {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_SurfaceStyleElementSelect ChangeValue() {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
