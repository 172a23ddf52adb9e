/*
 * Steps through a native vector of sensitive entities with a native iterator and adapts it to
 * IEnumerator, so foreach can walk the vector. MoveNext uses myIsPreFirst to test the starting
 * position on its first call and to advance with Next on later calls. Current reads Value at the
 * current position, and each read returns a new wrapper. Native lifetime follows the same
 * owned-handle and Dispose rules as the vector wrapper.
 */
namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;

public class NCollection_Vector_SelectMgr_SensitiveEntity_Iterator : global::System.Collections.Generic.IEnumerator<OCC.SelectMgr.SelectMgr_SensitiveEntity>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext call. While it is set, Current throws, because no position has
  /// been tested yet.
  /// </summary>
  private bool myIsPreFirst = true;

  public NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Vector_SelectMgr_SensitiveEntity_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Vector_SelectMgr_SensitiveEntity_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error, so direct calls on this class fail to compile, while foreach
  /// still reaches it through the interface. If the native iterator starts at the first element and
  /// More turns false past the end, a two-element vector gives true, then true after one Next, then
  /// false after a second Next.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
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
  /// Restarting is not supported; a new iterator from GetEnumerator starts again from the
  /// beginning.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Both Current forms throw before the first MoveNext and otherwise return a new wrapper from
  /// Value, so two reads at one position give two distinct objects.
  /// </summary>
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
  public OCC.SelectMgr.SelectMgr_SensitiveEntity Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, value is not marked obsolete and skips the pre-first check, reading the native
  /// position directly.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SensitiveEntity value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Creates and owns a native iterator over arg0. The iterator keeps no reference to arg0's
  /// wrapper; only the pointer reaches native code.
  /// </summary>
  public NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SelectMgr.SelectMgr_SensitiveEntity Value() {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, this returns a new owning wrapper around the pointer returned for the current
  /// position.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SensitiveEntity ChangeValue() {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
