/*
 * Wraps a native iterator over a list of Bnd_Range values so managed code can walk it with
 * More/Next/Value or with foreach. Each call hands the held handle to the native side and then
 * rethrows any exception recorded during that call. The myIsPreFirst flag joins the two styles:
 * the native iterator already stands on the first element when built, so the first MoveNext only
 * checks More, and later ones call Next first. The native iterator is deleted at most once, by
 * Dispose or the finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class NCollection_List_Bnd_Range_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Bnd.Bnd_Range>, global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable during each native
  /// call; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native iterator; Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public NCollection_List_Bnd_Range_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for borrowed pointers: the parent is kept only when not owning, so the object holding the
  /// native memory stays reachable while this wrapper points into it.
  /// </summary>
  public NCollection_List_Bnd_Range_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Creates and owns a new native iterator over the given list; a null list reaches native code as
  /// a zero pointer through getCPtr.
  /// </summary>
  public NCollection_List_Bnd_Range_Iterator(NCollection_List_Bnd_Range arg0) : this(OCCwrapCSharpPINVOKE.new_NCollection_List_Bnd_Range_Iterator(NCollection_List_Bnd_Range.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Bnd.Bnd_Range Value() {
    // The result is marked as owner, so disposing it deletes the native object this call returned.
    OCC.Bnd.Bnd_Range ret = new OCC.Bnd.Bnd_Range(OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Bnd.Bnd_Range.CRef ChangeValue() {
    // Marked as not owning and tied to this iterator as parent, so disposing the result deletes
    // nothing and the iterator stays reachable while the result is held.
    OCC.Bnd.Bnd_Range ret = new OCC.Bnd.Bnd_Range(OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.Bnd.Bnd_Range.CRef(ret);
  }

  public static HandleRef getCPtr(NCollection_List_Bnd_Range_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_List_Bnd_Range_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from both deleting; after the first
    // pass the handle is zero and later calls only suppress finalization.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_NCollection_List_Bnd_Range_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Obsolete with error set makes direct calls from C# fail to compile; foreach still reaches this
/// through the IEnumerator interface.
/// </summary>
[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual bool MoveNext() {
    // With two elements: the first call returns More() true on element one, the second calls Next
    // and returns true on element two, the third calls Next and returns false. An empty list gives
    // false on the first call.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
}

[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
}

private bool myIsPreFirst = true;
[Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
}

/// <summary>
/// Unlike Current, this has no position check and reads the native iterator as it stands.
/// </summary>
public OCC.Bnd.Bnd_Range value {
  get{
      return Value();
  }
}

[Obsolete("Internal method for IEnumerator interface.", true)]
public OCC.Bnd.Bnd_Range Current {
  get{
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
  }
}

}

} // namespace OCC.NCollection
