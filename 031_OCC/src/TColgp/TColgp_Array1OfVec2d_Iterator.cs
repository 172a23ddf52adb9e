/*
 * Wraps a native iterator over a TColgp_Array1OfVec2d so the array can be walked with More, Next
 * and Value or through the .NET enumerator interfaces. MoveNext maps the enumerator protocol onto
 * those native calls and uses myIsPreFirst so the element the iterator starts on is not skipped.
 * After every native call a pending native exception is rethrown as a .NET exception. Dispose
 * frees the native iterator only when this wrapper owns it.
 */
namespace OCC.TColgp {

using System;
using System.Runtime.InteropServices;

public class TColgp_Array1OfVec2d_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<OCC.gp.gp_Vec2d> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native iterator; it is cleared before the delete so a second
  /// Dispose or the finalizer cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the reference keeps the owner from being collected
  /// while this wrapper is still reachable.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext; both Current getters throw while it is set.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColgp_Array1OfVec2d_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColgp_Array1OfVec2d_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColgp_Array1OfVec2d_Iterator obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColgp_Array1OfVec2d_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      // A zero handle means Dispose already ran. The handle is reset even for non-owned iterators,
      // so later native calls get a zero pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfVec2d_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// The first call only tests More, because the native iterator already sits on the first element;
  /// later calls advance first. For three elements the calls return true, true, true, then false.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
      if (myIsPreFirst)
      {
          myIsPreFirst = false;
          return More();
      }

      Next();
      return More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
      // Rewinding is unsupported, so a second pass needs a new iterator.
      throw new InvalidOperationException("Not implemented");
  }
  
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current {
      get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
      }
  }
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.gp.gp_Vec2d Current {
    get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }
  /// <summary>
  /// Unlike Current, this has no position check.
  /// </summary>
  public OCC.gp.gp_Vec2d value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Builds a new native iterator over arg0 and owns it.
  /// </summary>
  public TColgp_Array1OfVec2d_Iterator(TColgp_Array1OfVec2d arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfVec2d_Iterator(OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Vec2d Value() {
    // The returned wrapper owns its native pointer and frees it when disposed.
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Vec2d.CRef ChangeValue() {
    // The wrapper does not own the pointer and keeps this iterator as parent, so disposing it
    // frees nothing.
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Vec2d.CRef(ret);
  }
}

}
