/*
 * Steps through a native V3d_View list in two ways: through its own More, Next and Value calls,
 * and as the IEnumerator that foreach uses on V3d_ListOfView. It follows the same ownership and
 * disposal scheme as the list wrapper, so an owning instance deletes its native iterator once, in
 * Dispose or the finalizer. The myIsPreFirst flag bridges the native iterator, which starts on the
 * first element, and IEnumerator, which starts before it.
 */
namespace OCC.V3d {

using System;
using System.Runtime.InteropServices;

public class V3d_ListOfView_Iterator : global::System.Collections.Generic.IEnumerator<V3d_View>, global::System.IDisposable, global::System.Collections.IEnumerator
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  protected bool swigCMemOwn;

  protected object swigParent;

  /// <summary>
  /// True until the first MoveNext. While it is set, Current throws instead of reading an element.
  /// </summary>
  bool myIsPreFirst = true;

  public V3d_ListOfView_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public V3d_ListOfView_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(V3d_ListOfView_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~V3d_ListOfView_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_V3d_ListOfView_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The first call only checks More and does not advance. For a two-view list, call one returns
  /// true on view 1, call two runs Next and returns true on view 2, and call three runs Next and
  /// returns false. An empty list returns false on the first call. Because the Obsolete attribute
  /// has its error flag set, a direct call in C# source is a compile error.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.",true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Resetting is not supported. To enumerate again, ask the list for a new enumerator.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.",true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.",true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.",true)]
  public V3d_View Current {
    get {
      if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property skips the position check and reads the native element directly.
  /// </summary>
  public V3d_View value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Builds an owned native iterator over arg0's handle. A null list is passed as a null pointer.
  /// </summary>
  public V3d_ListOfView_Iterator(V3d_ListOfView arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_ListOfView_Iterator(V3d_ListOfView.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_View Value() {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public V3d_View ChangeValue() {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
