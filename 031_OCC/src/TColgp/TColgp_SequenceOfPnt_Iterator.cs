/*
 * Exposes a native iterator over a sequence of 3D points as a .NET enumerator. Because the native
 * iterator is already on the first item when built, MoveNext skips Next on its first call and only
 * asks More. Current refuses to read before that first call and otherwise returns Value. Each call
 * into native code is followed by a check that rethrows an exception pending from the native side.
 */
namespace OCC.TColgp {

using global::System;
using global::System.Runtime.InteropServices;

public class TColgp_SequenceOfPnt_Iterator : global::System.Collections.Generic.IEnumerator<global::OCC.gp.gp_Pnt>, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Marks that MoveNext has not yet run, so the first item is neither skipped nor read too early.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColgp_SequenceOfPnt_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  public TColgp_SequenceOfPnt_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper stores the parent; holding that reference keeps the parent from
    // being collected first.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }


  public static HandleRef getCPtr(TColgp_SequenceOfPnt_Iterator obj) {
    if (obj != null)  {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~TColgp_SequenceOfPnt_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the flag before deleting means repeated Dispose calls and the finalizer delete
        // the native iterator at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfPnt_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// With the error flag set, code calling this member directly does not compile; foreach reaches
  /// it through the interface and is not affected.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // With three points: call 1 returns true on the first point without advancing, calls 2 and 3
    // advance and return true, and call 4 advances past the end and returns false.
    if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
    }
    Next();
    return More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // The enumerator cannot go back to the start; a new one has to be made from the sequence.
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
  public global::OCC.gp.gp_Pnt Current {
    get {
      if (myIsPreFirst) {
        // Reading before the first MoveNext is rejected, as the enumerator contract expects.
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Reads Value directly, with no pre-first check.
  /// </summary>
  public global::OCC.gp.gp_Pnt value {
    get {
      return Value();
    }
  }

	// Construct the iterator, points to the beginning of the sequence
  public TColgp_SequenceOfPnt_Iterator(OCC.TColgp.TColgp_SequenceOfPnt arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt_Iterator(OCC.TColgp.TColgp_SequenceOfPnt.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.gp.gp_Pnt Value() {
    // Created as owner of the returned native point.
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return  ret;
  }

  public global::OCC.gp.gp_Pnt.CRef ChangeValue() {
    // Created without ownership, holding this iterator as parent, and returned inside a CRef.
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt.CRef(ret);
  }

}

}
