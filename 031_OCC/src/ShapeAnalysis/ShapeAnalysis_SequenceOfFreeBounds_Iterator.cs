/*
 * Wraps a native iterator that walks a sequence of free-bound data records. It offers the
 * native-style More/Next/Value loop and also the .NET IEnumerator pattern. Every call goes through
 * the native handle in swigCPtr, then rethrows any exception the native side left pending. The
 * ownership flag decides whether Dispose, or the finalizer, deletes the native iterator. MoveNext
 * joins the two styles: its first call only checks More, and only later calls advance with Next.
 */
namespace OCC.ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

public class ShapeAnalysis_SequenceOfFreeBounds_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<ShapeAnalysis_FreeBoundData>
	{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Wraps an existing native pointer; when cMemoryOwn is true, this wrapper becomes responsible
  /// for deleting it.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper does not own the native object, Parent stays referenced so it remains
  /// reachable while this iterator is in use; an owning wrapper keeps no parent.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(ShapeAnalysis_SequenceOfFreeBounds_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeAnalysis_SequenceOfFreeBounds_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and deletes the native iterator only if it is owned, then zeroes the handle,
  /// so a second call, including the finalizer's, does nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_SequenceOfFreeBounds_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Stays true until the first MoveNext, so that first call reports the starting position instead
  /// of stepping past it.
  /// </summary>
  private bool myIsPreFirst = true;

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {

    // With two elements: the first call returns More() true at element 1, the second calls Next
    // and returns true at element 2, and the third calls Next and returns false.
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }

    Next();
    return More();
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    // Rewinding is not supported; build a fresh iterator from the sequence instead.
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current
  {
    get
    {
      // Reading before the first MoveNext throws instead of returning a position.
      if (myIsPreFirst)
      {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }


  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public ShapeAnalysis_FreeBoundData Current
  {
    get {
      if (myIsPreFirst)
      {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();}
  }

  

  /// <summary>
  /// Each read calls Value and so builds a new wrapper.
  /// </summary>
  public ShapeAnalysis_FreeBoundData value { get { return Value();} }

  /// <summary>
  /// Builds a native iterator over arg0 and takes ownership of it.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds_Iterator(ShapeAnalysis_SequenceOfFreeBounds arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds_Iterator(ShapeAnalysis_SequenceOfFreeBounds.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as owned, so disposing the result releases that native object;
  /// every call yields a new wrapper.
  /// </summary>
  public ShapeAnalysis_FreeBoundData Value() {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeAnalysis_FreeBoundData ChangeValue() {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
