/*
 * Walks a native sequence of Graphic3d_CView items and adapts that walk to IEnumerator so foreach
 * can use it. MoveNext treats the freshly built native iterator as already on the first item, so
 * it skips Next on its first call and advances only afterwards, tracked by myIsPreFirst. Items
 * come from Value, which wraps the current native item on each read, and Reset is not supported.
 */
namespace OCC {
namespace NCollection {

using System;
using System.Runtime.InteropServices;
using OCC;
using OCC.Graphic3d;

public class NCollection_Sequence_Graphic3d_CView_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<Graphic3d_CView>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public NCollection_Sequence_Graphic3d_CView_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_Sequence_Graphic3d_CView_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(NCollection_Sequence_Graphic3d_CView_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Sequence_Graphic3d_CView_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_Graphic3d_CView_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete with the error flag, so C# code that calls it directly fails to compile. For
  /// two items: the first call returns More() true on item one, the second calls Next and returns
  /// true on item two, and the third calls Next and returns false. An empty sequence returns false
  /// on the first call.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Rewinding is not supported. To enumerate again, get a new iterator from GetEnumerator.
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Reading before the first MoveNext throws instead of returning the native iterator's
      // current item.
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public Graphic3d_CView Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this has no pre-first check and can be called from C# code.
  /// </summary>
  public Graphic3d_CView value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// True until the first MoveNext. It stops that first call from advancing past the starting item.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// Builds an owning native iterator over arg0's handle. A null sequence reaches native code as a
  /// null pointer.
  /// </summary>
  public NCollection_Sequence_Graphic3d_CView_Iterator(NCollection_Sequence_Graphic3d_CView arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_CView_Iterator(NCollection_Sequence_Graphic3d_CView.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new wrapper is built on each call, so reading Current twice yields two distinct objects for
  /// the same item.
  /// </summary>
  public Graphic3d_CView Value() {
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_CView ChangeValue() {
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
