/*
 * Walks a native pinpoint-constraint sequence through the standard managed enumerator interfaces,
 * which makes foreach over the sequence possible. MoveNext bridges the native More/Next cursor to
 * the managed pattern. The first call only tests for an item, and later calls advance before
 * testing. Current and the value property read the element under the cursor through Value, which
 * returns a wrapper that owns its native memory. Reset is not supported.
 */
namespace OCC.Plate
{

public class Plate_SequenceOfPinpointConstraint_Iterator : System.Collections.Generic.IEnumerator<Plate_PinpointConstraint>, System.IDisposable, System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public Plate_SequenceOfPinpointConstraint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Plate_SequenceOfPinpointConstraint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_SequenceOfPinpointConstraint_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_SequenceOfPinpointConstraint_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_SequenceOfPinpointConstraint_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Lets the first MoveNext report the element the native cursor starts on instead of skipping it.
  /// </summary>
  private bool myIsPreFirst = true;
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // The native cursor is never rewound; a new enumeration needs a new iterator from
    // GetEnumerator.
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current{
    get {
      // Reading before the first MoveNext throws. Reading after MoveNext has returned false is not
      // checked here and goes straight to the native Value.
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public Plate_PinpointConstraint Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property has no pre-first check and is not marked obsolete, so it can be
  /// read directly.
  /// </summary>
  public Plate_PinpointConstraint value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Creates an owning native iterator positioned on the given sequence. It holds no managed
  /// reference to that sequence, so the caller must keep the sequence alive while iterating.
  /// </summary>
  public Plate_SequenceOfPinpointConstraint_Iterator(Plate_SequenceOfPinpointConstraint arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_SequenceOfPinpointConstraint_Iterator(Plate_SequenceOfPinpointConstraint.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_PinpointConstraint Value() {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plate_PinpointConstraint.CRef ChangeValue() {
    // Unlike Value, this wrapper does not own the element and keeps the iterator as its parent.
    // The CRef gives access to the element in place.
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

}

}
