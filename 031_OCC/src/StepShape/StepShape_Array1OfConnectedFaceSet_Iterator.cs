/*
 * Walks a native array from C# by wrapping a native iterator built from the array's pointer, and
 * adapts its More/Next/Value protocol to IEnumerator so foreach works on the array. The
 * myIsPreFirst flag makes the first MoveNext only test More. Later calls advance with Next before
 * testing, which matches IEnumerator's rule that MoveNext comes before the first Current.
 * Ownership, parent linking, disposal and pending-exception checks follow the same pattern as the
 * array wrapper.
 */
namespace OCC.StepShape {
public class StepShape_Array1OfConnectedFaceSet_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<StepShape_ConnectedFaceSet> {
  protected bool swigCMemOwn;
  protected object swigParent;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True until the first MoveNext; while it is set, Current throws because no element has been
  /// reached yet.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepShape_Array1OfConnectedFaceSet_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepShape_Array1OfConnectedFaceSet_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfConnectedFaceSet_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfConnectedFaceSet_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfConnectedFaceSet_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error, so a direct call on this type fails to compile, while calls
  /// through the IEnumerator returned by GetEnumerator still work. With two elements, the first
  /// call returns More() true at element one, the second calls Next and returns true at element
  /// two, and the third calls Next and returns false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }

    Next();
    return More();

  }

  /// <summary>
  /// Reset is unsupported, so enumerating again needs a new iterator from GetEnumerator.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");

      return Value();
    }
  }

  /// <summary>
  /// Unlike the value property, this refuses to read before the first MoveNext.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepShape_ConnectedFaceSet Current {
    get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");

      return Value();
    }
  }

  /// <summary>
  /// Reads Value() directly, with no position check.
  /// </summary>
  public StepShape_ConnectedFaceSet value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Creates an owning native iterator from the array's pointer; a null array is passed as a zero
  /// pointer through getCPtr.
  /// </summary>
  public StepShape_Array1OfConnectedFaceSet_Iterator(StepShape_Array1OfConnectedFaceSet arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedFaceSet_Iterator(StepShape_Array1OfConnectedFaceSet.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the element at the native iterator's current
  /// position.
  /// </summary>
  public StepShape_ConnectedFaceSet Value() {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_ConnectedFaceSet ChangeValue() {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedFaceSet_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
