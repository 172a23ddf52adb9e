/*
 * Wraps a native iterator over a shape sequence so that a foreach loop can walk it; the sequence's
 * GetEnumerator builds one with the constructor taking the sequence. The native iterator already
 * stands on the first item when created, so a flag makes the first MoveNext only test More, and
 * each later call does Next then More. Current and value read through Value, and each native call
 * is followed by a check that rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;

namespace OCC.TopTools {
  // Provides iteration for a C# interface.
  public class TopTools_SequenceOfShape_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<OCC.TopoDS.TopoDS_Shape>
  {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for wrappers that do not own their native memory, keeping the owning object
    /// reachable while this wrapper uses its pointer.
    /// </summary>
    protected object swigParent;

    // Proper IEnumerator would start at pre-first position and require explicit call to MoveNext
    // for accessing first element.
    // To make C# use easier, we return iterator at first position,
    // but do not advance on the first call to MoveNext.
    // This is done via idiomatic initializer (instead of a constructor) to avoid code duplication.
    private bool myIsPreFirst = true;

    public TopTools_SequenceOfShape_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    public TopTools_SequenceOfShape_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
      if(!cMemoryOwn) swigParent = Parent;
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopTools_SequenceOfShape_Iterator obj) {
      // A null wrapper gives a zero handle rather than throwing.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~TopTools_SequenceOfShape_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete call, so a second Dispose or the finalizer cannot free the
            // same native object twice.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_SequenceOfShape_Iterator(swigCPtr);
          }
          // A zero handle makes every later Dispose skip the native work.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Marked as an error so direct C# calls fail to compile; foreach still reaches it through the
    /// interface.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      // For a sequence {A,B,C} the calls return true on A, true on B, true on C, then false; for
      // an empty sequence the first call returns false and the loop body never runs.
      if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
      // An enumerator cannot be rewound; a new one must come from the sequence's GetEnumerator.
      throw new global::System.InvalidOperationException("Not implemented");
    }

    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
      get {
        // Throws before the first MoveNext even though the native iterator is already on the first
        // item.
        if (myIsPreFirst) throw new global::System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public OCC.TopoDS.TopoDS_Shape Current {
      get {
        if (myIsPreFirst) throw new global::System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    /// <summary>
    /// Unlike Current, this skips the pre-first check.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shape value {
      get {
        return Value();
      }
    }

    public TopTools_SequenceOfShape_Iterator(OCC.TopTools.TopTools_SequenceOfShape arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_SequenceOfShape_Iterator(OCC.TopTools.TopTools_SequenceOfShape.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TopoDS.TopoDS_Shape Value() {
      // The returned wrapper owns its native shape and frees it on Dispose, apart from this
      // iterator's lifetime.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue() {
      // Not owning, with this iterator as parent, so the iterator stays reachable while the
      // returned reference is held.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
    }
  }

}
