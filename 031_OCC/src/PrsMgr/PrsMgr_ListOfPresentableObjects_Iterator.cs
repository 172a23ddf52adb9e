/*
 * Steps through a native list of PrsMgr_PresentableObject items and adapts that stepping to the
 * .NET IEnumerator contract. The native iterator is created over a list's handle, and More, Next
 * and Value forward to it, rethrowing any exception native code left pending. MoveNext and Current
 * add a managed pre-first flag, so the first MoveNext only checks More without calling Next and
 * treats the iterator's starting position as the first item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OCC.PrsMgr {

public class PrsMgr_ListOfPresentableObjects_Iterator : global::System.Collections.Generic.IEnumerator<PrsMgr_PresentableObject>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext; while it is true, Current throws and MoveNext checks More
  /// without advancing.
  /// </summary>
  private bool myIsPreFirst = true;

  public PrsMgr_ListOfPresentableObjects_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public PrsMgr_ListOfPresentableObjects_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is kept only when this wrapper does not own the memory, which keeps the source object
    // reachable.
    if( !cMemoryOwn ) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PrsMgr_ListOfPresentableObjects_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PrsMgr_ListOfPresentableObjects_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Same release rules as the list: ownership is cleared before the native delete, so Dispose from
  /// foreach and later from the finalizer deletes only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_PrsMgr_ListOfPresentableObjects_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error, so calling it on the concrete type does not compile, while
  /// foreach reaches it through IEnumerator; for two items the calls return More() true, then Next
  /// and true, then Next and false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    } else {
      Next();
      return More();
    }
  }

  /// <summary>
  /// Always throws, so an enumeration cannot be restarted; a new iterator comes from the list's
  /// GetEnumerator.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Shares its guard with the typed Current, so both fail the same way before the first
      // MoveNext.
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public PrsMgr_PresentableObject Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property has no pre-first guard and is not obsolete, so it can be read
  /// directly after More returns true.
  /// </summary>
  public PrsMgr_PresentableObject value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Builds an owned native iterator over arg0's native list; a null arg0 passes a zero handle.
  /// </summary>
  public PrsMgr_ListOfPresentableObjects_Iterator(PrsMgr_ListOfPresentableObjects arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_ListOfPresentableObjects_Iterator(PrsMgr_ListOfPresentableObjects.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MoveNext returns this result, so it decides when every foreach ends.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the current native item in a new owning PrsMgr_PresentableObject, so Current
  /// and value return a distinct .NET object on every read.
  /// </summary>
  public PrsMgr_PresentableObject Value() {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point but wraps its result the same way as Value.
  /// </summary>
  public PrsMgr_PresentableObject ChangeValue() {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
