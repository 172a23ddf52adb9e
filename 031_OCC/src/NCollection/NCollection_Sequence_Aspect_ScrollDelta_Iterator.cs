/*
 * Adapts a native forward iterator over the Aspect_ScrollDelta sequence to IEnumerator so foreach
 * and elementsAsList can walk it. The native API offers More, Next and Value, while IEnumerator
 * expects MoveNext before the first read, so a pre-first flag bridges the two. Disposal and
 * ownership work the same way as in the sequence wrapper.
 */
namespace OCC.NCollection {
  using System;
  using System.Runtime.InteropServices;
  using OCC.SWIG;

  public class NCollection_Sequence_Aspect_ScrollDelta_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Aspect.Aspect_ScrollDelta>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public NCollection_Sequence_Aspect_ScrollDelta_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Stores the parent only for non-owning iterators, keeping their owner reachable.
    /// </summary>
    public NCollection_Sequence_Aspect_ScrollDelta_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static HandleRef getCPtr(NCollection_Sequence_Aspect_ScrollDelta_Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NCollection_Sequence_Aspect_ScrollDelta_Iterator() {
      Dispose();
    }

    /// <summary>
    /// Deletes the native iterator at most once; later calls see a zero handle and skip the delete.
    /// </summary>
    virtual public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_Aspect_ScrollDelta_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// True until the first MoveNext, which only checks More without advancing. For two items, the
    /// calls return true (first item), true after Next (second), then false after Next. An empty
    /// sequence returns false on the first call.
    /// </summary>
    bool myIsPreFirst = true;
    /// <summary>
    /// Marked obsolete as an error so code cannot call it directly on this class; it is reached
    /// through the IEnumerator interfaces.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.",true)]
    public virtual bool MoveNext() {
      if (myIsPreFirst) { myIsPreFirst = false; return More(); }
      Next();
      return More();
    }

    [Obsolete("Internal method for IEnumerator interface.",true)]
    public virtual void Reset() { throw new InvalidOperationException("Not implemented"); }

    [Obsolete("Internal method for IEnumerator interface.",true)]
    object System.Collections.IEnumerator.Current {
      get {
        // Reading Current before the first MoveNext throws instead of returning whatever the
        // native iterator points at.
        if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    [Obsolete("Internal method for IEnumerator interface.",true)]
    public OCC.Aspect.Aspect_ScrollDelta Current {
      get {
        if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    /// <summary>
    /// Unlike Current, this reads Value without checking the pre-first flag.
    /// </summary>
    public OCC.Aspect.Aspect_ScrollDelta value {
      get {
        return Value();
      }
    }

    /// <summary>
    /// Creates and owns a native iterator over arg0's sequence.
    /// </summary>
    public NCollection_Sequence_Aspect_ScrollDelta_Iterator(OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta arg0) : this(OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Aspect_ScrollDelta_Iterator(OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Iterator_More(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Iterator_Next(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a new owning wrapper, so every read must be disposed or left to the
    /// finalizer.
    /// </summary>
    public OCC.Aspect.Aspect_ScrollDelta Value() {
      OCC.Aspect.Aspect_ScrollDelta ret = new OCC.Aspect.Aspect_ScrollDelta(OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Iterator_Value(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning wrapper whose parent is this iterator, so the iterator stays alive while the CRef
    /// is held.
    /// </summary>
    public OCC.Aspect.Aspect_ScrollDelta.CRef ChangeValue() {
      OCC.Aspect.Aspect_ScrollDelta ret = new OCC.Aspect.Aspect_ScrollDelta(OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.Aspect.Aspect_ScrollDelta.CRef(ret);
    }

  }

}
