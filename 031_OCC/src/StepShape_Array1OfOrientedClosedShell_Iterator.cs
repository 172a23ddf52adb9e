/*
 * Adapts a native forward iterator over the array wrapper to the .NET IEnumerator contract. The
 * native iterator offers More, Next and Value, and MoveNext maps them onto the enumerator protocol
 * with a pre-first flag. The first MoveNext only tests More, and each later call advances with
 * Next before testing. Current reads through Value and throws until MoveNext has been called once.
 * Ownership and cleanup follow the same pattern as the array wrapper: the constructor that takes
 * an array owns its native iterator and deletes it on Dispose.
 */
namespace OCC {
namespace StepShape {

using System;
using System.Runtime.InteropServices;

public class StepShape_Array1OfOrientedClosedShell_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepShape_OrientedClosedShell> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext. Because that first call does not call Next, the iterator's
  /// starting position counts as the first element.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepShape_Array1OfOrientedClosedShell_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepShape_Array1OfOrientedClosedShell_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
        swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfOrientedClosedShell_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfOrientedClosedShell_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfOrientedClosedShell_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  //! Implementation of MoveNext for the IEnumerator interface. Internal use only.
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // With three elements, the first call returns More() at element one, and the next two calls
    // step to elements two and three. The fourth call steps past the end, More() returns false,
    // and foreach stops. An empty array makes the first call return false. Because these members
    // are marked obsolete as errors, direct calls do not compile, but foreach still reaches them
    // through the interface.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  //! Implementation of Reset for the IEnumerator interface. Internal use only.
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // foreach never calls Reset, so to enumerate again, ask the array for a new enumerator.
    throw new global::System.InvalidOperationException ("Not implemented");
  }

  //! Implementation of Current for the IEnumerator interface. Internal use only.
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    // The pre-first check only covers reads before the first MoveNext. Reads after More() has
    // turned false go straight to the native Value.
    get {
      if (myIsPreFirst)
        throw new global::System.InvalidOperationException ("Enumerator at invalid position");
      return Value();
    }
  }
  //! Implementation of Current for the IEnumerator interface. Internal use only.

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepShape_OrientedClosedShell Current {
    get {
      if (myIsPreFirst)
        throw new global::System.InvalidOperationException ("Enumerator at invalid position");
      return Value();
    }
  }

  /// <summary>
  /// Reads Value() directly with no pre-first check, for callers that drive More and Next
  /// themselves.
  /// </summary>
  public StepShape_OrientedClosedShell value
  {
        get { return Value(); }
   }



  /// <summary>
  /// Builds an owning native iterator over the pointer of arg0; a null arg0 reaches the native side
  /// as a null pointer.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell_Iterator(StepShape_Array1OfOrientedClosedShell arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell_Iterator(StepShape_Array1OfOrientedClosedShell.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the current element in a new owning element wrapper, so every read of Current
  /// returns a distinct object.
  /// </summary>
  public StepShape_OrientedClosedShell Value() {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_OrientedClosedShell ChangeValue() {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
}
