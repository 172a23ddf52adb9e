/*
 * Adapts a native iterator's More, Next and Value protocol to IEnumerator<T>, so foreach over the
 * sequence works. A pre-first flag makes the first MoveNext only test More, so the element at the
 * starting position is not skipped. Ownership and disposal follow the same owning or borrowed
 * scheme as the sequence wrapper.
 */
namespace OCC.IntRes2d {
using System;
using System.Runtime.InteropServices;

public class IntRes2d_SequenceOfIntersectionPoint_Iterator : global::System.Collections.Generic.IEnumerator<IntRes2d_IntersectionPoint>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext; while set, Current throws instead of reading an element.
  /// </summary>
  private bool myIsPreFirst = true;

  public IntRes2d_SequenceOfIntersectionPoint_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntRes2d_SequenceOfIntersectionPoint_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(IntRes2d_SequenceOfIntersectionPoint_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_SequenceOfIntersectionPoint_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Same guarded Dispose as the sequence: ownership is cleared before the delete, and the handle
  /// is zeroed so later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_SequenceOfIntersectionPoint_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Obsolete with error true makes direct calls on this class a compile error; foreach still reaches
/// these members through the IEnumerator&lt;T&gt; that GetEnumerator returns. With two elements:
/// the first MoveNext returns More, which is true; the second calls Next, then More is true; the
/// third calls Next, and More is false.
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

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public IntRes2d_IntersectionPoint Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property has no pre-first check and always forwards to Value.
  /// </summary>
  public IntRes2d_IntersectionPoint value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// The iterator owns its native object but stores no managed reference to arg0, so only the
  /// caller's own reference keeps the sequence wrapper from being finalized and deleted
  /// mid-iteration.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionPoint_Iterator(IntRes2d_SequenceOfIntersectionPoint arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionPoint_Iterator(IntRes2d_SequenceOfIntersectionPoint.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_IntersectionPoint Value() {
    // Each call creates a new owning wrapper, so repeated reads of Current give distinct managed
    // objects.
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntRes2d_IntersectionPoint.CRef ChangeValue() {
    // Borrowed element wrapper with this iterator as parent, so disposing it frees nothing and the
    // iterator stays reachable while the CRef is held.
    IntRes2d_IntersectionPoint.CRef tmp = new IntRes2d_IntersectionPoint.CRef(new IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Iterator_ChangeValue(swigCPtr), false, this));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

}

}
