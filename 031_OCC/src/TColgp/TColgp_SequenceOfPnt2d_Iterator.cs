/*
 * Adapts a native iterator over a sequence of 2D points to the .NET enumerator contract, so
 * foreach over a TColgp_SequenceOfPnt2d walks its items. The native iterator starts on the first
 * item, so MoveNext only checks More on its first call and calls Next before More on later calls.
 * Current and value read the item through Value. Every native call is followed by a check that
 * rethrows any exception raised on the native side.
 */
namespace OCC.TColgp {

using global::System;
using global::System.Runtime.InteropServices;

public class TColgp_SequenceOfPnt2d_Iterator : global::System.Collections.Generic.IEnumerator<global::OCC.gp.gp_Pnt2d>, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext, so that call reports the starting item instead of
  /// skipping past it.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColgp_SequenceOfPnt2d_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  public TColgp_SequenceOfPnt2d_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A wrapper that does not own its native object keeps a reference to its parent, so the parent
    // cannot be collected while this wrapper is reachable.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }


  public static HandleRef getCPtr(TColgp_SequenceOfPnt2d_Iterator obj) {
    if (obj != null)  {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~TColgp_SequenceOfPnt2d_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a second Dispose or the later
        // finalizer cannot delete twice, and the zeroed handle makes those calls do nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfPnt2d_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The error flag turns direct calls into compile errors, while calls through the interface, as
  /// foreach makes them, still work.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // For a sequence of two points: the first call returns More() true on item 1, the second
    // advances to item 2 and returns true, and the third advances and returns false. On an empty
    // sequence the first call already returns false.
    if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
    }
    Next();
    return More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Restarting is not supported, so a fresh iterator must be built from the sequence.
    throw new InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public global::OCC.gp.gp_Pnt2d Current {
    get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property reads without the pre-first check.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d value {
    get {
      return Value();
    }
  }

	// Construct the iterator, points to the beginning of the sequence
  public TColgp_SequenceOfPnt2d_Iterator(OCC.TColgp.TColgp_SequenceOfPnt2d arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt2d_Iterator(OCC.TColgp.TColgp_SequenceOfPnt2d.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.gp.gp_Pnt2d Value() {
    // The wrapper is created as owner of its native object, unlike the one ChangeValue returns.
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return  ret;
  }

  public global::OCC.gp.gp_Pnt2d.CRef ChangeValue() {
    // Made without ownership and with this iterator as its parent, then wrapped in a CRef.
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(ret);
  }

}

}
