/*
 * Wraps a native iterator over a list of BRepCheck_Status values. It offers its own
 * More/Next/Value calls and also the IEnumerator interfaces. Every call goes through the swigCPtr
 * handle to OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending. The
 * myIsPreFirst flag adapts the native style, where a new iterator already sits on its first
 * element, to the .NET contract, where an enumerator starts before the first element. Native
 * memory is deleted in Dispose only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck_ListOfStatus_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<BRepCheck_Status>, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext; while it is set, both Current properties throw instead of
  /// reading a position the caller has not moved to yet.
  /// </summary>
  private bool myIsPreFirst = true;

  public BRepCheck_ListOfStatus_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepCheck_ListOfStatus_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A borrowed pointer keeps a reference to Parent, so the object that owns the native memory
    // stays reachable while this wrapper still points into it.
    if(!cMemoryOwn) {
            swigParent = Parent;
        }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepCheck_ListOfStatus_Iterator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepCheck_ListOfStatus_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this serializes an explicit Dispose with the one the finalizer runs.
    lock(this) {
      // The zero check and the reset below make every Dispose after the first do nothing, so the
      // native object is deleted at most once.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepCheck_ListOfStatus_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when there was nothing to delete, so the finalizer is skipped once disposal has
      // happened.
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Obsolete with error set to true makes direct calls in source fail to compile; the member
    /// remains reachable through the interface.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
        // The first call does not advance, because the native iterator already rests on the first
        // element. For a two-element list the calls return true (element 1), then Next and true
        // (element 2), then Next and false.
        if (myIsPreFirst) {
            myIsPreFirst = false;
            return More();
        }
        Next();
        return More();
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
    public virtual void Reset() {
        // The position cannot be rewound, so a second pass needs a new iterator built from the
        // list.
        throw new System.InvalidOperationException("Not implemented");
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
        get {
            if (myIsPreFirst) {
                throw new System.InvalidOperationException("Enumerator at invalid position");
            }
            return Value();
        }
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public BRepCheck_Status Current {
        get {
            if (myIsPreFirst) {
                throw new System.InvalidOperationException("Enumerator at invalid position");
            }
            return Value();
        }
    }

    /// <summary>
    /// Plain accessor over Value() without the pre-first check, for use outside a foreach.
    /// </summary>
    public BRepCheck_Status value
    {
      get {
        return Value();
      }
    }

    /// <summary>
    /// Builds a native iterator over arg0 and passes ownership true, so Dispose deletes it.
    /// </summary>
    public BRepCheck_ListOfStatus_Iterator(BRepCheck_ListOfStatus arg0) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus_Iterator(BRepCheck_ListOfStatus.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Status Value() {
    BRepCheck_Status ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Iterator_Value(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status ChangeValue() {
    BRepCheck_Status ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Iterator_ChangeValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
