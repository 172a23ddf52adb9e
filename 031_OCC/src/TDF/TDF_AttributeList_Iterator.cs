/*
 * Adapts a native list iterator to the IEnumerator<TDF_Attribute> protocol that foreach expects.
 * The native iterator starts on the first element, while IEnumerator starts before it, so a
 * pre-first flag absorbs the first MoveNext without advancing. More, Next and Value are the
 * native-facing operations. MoveNext and Current are built from them, and each native call
 * rethrows any pending native exception.
 */
namespace OCC.TDF {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class TDF_AttributeList_Iterator : IEnumerator<TDF_Attribute>, IDisposable, IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext. It stops that first call from advancing and makes Current fail
  /// before it.
  /// </summary>
  private bool myIsPreFirst = true;

  public TDF_AttributeList_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TDF_AttributeList_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TDF_AttributeList_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_AttributeList_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeList_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The error flag on Obsolete makes direct calls from C# fail to compile. foreach still reaches
  /// this method through the IEnumerator&lt;TDF_Attribute&gt; returned by GetEnumerator. For a
  /// two-element list, the calls return true without Next, true after one Next, then false. An
  /// empty list returns false on the first call.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
     if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
     }
     Next();
    return More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Guards against reading before MoveNext, when the native iterator has not yet been confirmed
  /// valid.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public TDF_Attribute Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this has no pre-first check, so it can be read immediately after construction.
  /// </summary>
  public TDF_Attribute value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Opens a native iterator over arg0 that this wrapper owns and deletes on Dispose.
  /// </summary>
  public TDF_AttributeList_Iterator(TDF_AttributeList arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList_Iterator(TDF_AttributeList.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the current native element in a new owning TDF_Attribute. Repeated calls yield
  /// distinct wrappers.
  /// </summary>
  public TDF_Attribute Value() {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Attribute ChangeValue() {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
