/*
 * Walks a native sequence of V3d_View items and adapts that walk to IEnumerator<V3d_View> so
 * foreach can use it. The native iterator starts on the first item, while the managed contract
 * starts before it, so myIsPreFirst makes the first MoveNext test More without calling Next.
 * Disposal follows the same owned-pointer rules as the sequence wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.NCollection {

public class NCollection_Sequence_V3d_View_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<OCC.V3d.V3d_View> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext, and Current throws while it is set.
  /// </summary>
  private bool myIsPreFirst = true;

  public NCollection_Sequence_V3d_View_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_Sequence_V3d_View_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(NCollection_Sequence_V3d_View_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Sequence_V3d_View_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_V3d_View_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marking it obsolete with error set rejects direct calls from C# source, but foreach still
  /// works because it calls through the IEnumerator&lt;V3d_View&gt; returned by GetEnumerator. For
  /// two items, the first call returns More() as true on item one; the second calls Next and
  /// returns true on item two; the third calls Next and returns false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }
    else
    {
      Next();
      return More();
    }
  }

  /// <summary>
  /// Restarting is not supported, so a second pass needs a new iterator from GetEnumerator.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() { throw new InvalidOperationException("Not implemented"); }
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current { get { if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position");} return Value(); } }

  /// <summary>
  /// Before the first MoveNext this throws instead of reading the native iterator; after that, each
  /// read creates a fresh V3d_View wrapper through Value.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.V3d.V3d_View Current { get { if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position");} return Value(); } }

  /// <summary>
  /// Unlike Current, this has no pre-first check and is not marked obsolete, so it can be used when
  /// stepping by hand with More and Next.
  /// </summary>
  public OCC.V3d.V3d_View value { get { return Value(); } }

  /// <summary>
  /// Creates an owned native iterator from the native pointer of arg0.
  /// </summary>
  public NCollection_Sequence_V3d_View_Iterator(NCollection_Sequence_V3d_View arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_V3d_View_Iterator(NCollection_Sequence_V3d_View.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In a manual loop, test More, read Value, then call Next.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.V3d.V3d_View Value() {
    // Each call wraps the current item in a new owning V3d_View.
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.V3d.V3d_View ChangeValue() {
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
