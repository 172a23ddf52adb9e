/*
 * Adapts a native iterator over an AppParCurves_Array1OfMultiPoint to
 * IEnumerator<AppParCurves_MultiPoint>, so the array can be used in foreach. The native iterator
 * is driven through More, Next and Value. myIsPreFirst makes the first MoveNext only test More,
 * while each later call advances with Next first. Elements come back as MultiPoint wrappers that
 * do not own their memory and hold this iterator as parent. Ownership and disposal follow the same
 * swigCMemOwn and swigParent rules as the array wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.AppParCurves {

public class AppParCurves_Array1OfMultiPoint_Iterator : global::System.IDisposable,
 global::System.Collections.Generic.IEnumerator<AppParCurves_MultiPoint>
 , global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public AppParCurves_Array1OfMultiPoint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public AppParCurves_Array1OfMultiPoint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AppParCurves_Array1OfMultiPoint_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_Array1OfMultiPoint_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_Array1OfMultiPoint_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext. Current checks it to reject reads made before enumeration
  /// starts.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// Setting error to true makes any direct call from user code a compile error. The first call
  /// skips Next, so the starting position is reported. If More holds for three positions, the calls
  /// return true, true, true, and then false after the third Next.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (this.myIsPreFirst) {
      this.myIsPreFirst = false;
      return this.More();
    }
    this.Next();
    return this.More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (this.myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public AppParCurves_MultiPoint Current {
    get {
      if (this.myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  /// <summary>
  /// Reads Value() without the myIsPreFirst check, so it works before MoveNext has been called.
  /// </summary>
  public AppParCurves_MultiPoint value {
    get {
      return this.Value();
    }
  }

  /// <summary>
  /// Creates an owning native iterator from the array's handle. A null array gives the native
  /// constructor a zero pointer.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint_Iterator(AppParCurves_Array1OfMultiPoint arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_Array1OfMultiPoint_Iterator(AppParCurves_Array1OfMultiPoint.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper, so two calls at the same position give two distinct managed
  /// objects.
  /// </summary>
  public AppParCurves_MultiPoint Value() {
    AppParCurves_MultiPoint ret = new AppParCurves_MultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AppParCurves_MultiPoint ChangeValue() {
    AppParCurves_MultiPoint ret = new AppParCurves_MultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
