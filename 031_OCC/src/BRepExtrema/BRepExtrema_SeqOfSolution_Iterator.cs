/*
 * Adapts a native cursor over a sequence of extrema solutions to the .NET enumerator interface.
 * Callers can walk it with More, Next and Value, or through MoveNext and Current. The code treats
 * a freshly built cursor as already sitting on the first element, so a pre-first flag keeps the
 * first MoveNext from advancing. Elements are handed out as borrowing wrappers tied to this
 * iterator. The iterator owns and frees its own native cursor.
 */
namespace OCC.BRepExtrema
{

using System;

public class BRepExtrema_SeqOfSolution_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<BRepExtrema_SolutionElem>
{

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();  return More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current { get { if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); return Value(); } }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public BRepExtrema_SolutionElem Current { get { if (myIsPreFirst) throw new global::System.InvalidOperationException("Enumerator at invalid position"); return Value(); } }

  /// <summary>
  /// Returns the same element as Value() but has no pre-first check, unlike Current.
  /// </summary>
  public BRepExtrema_SolutionElem value { get { return Value(); } }

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Starts true and is cleared by the first MoveNext. Next and Value calls made directly do not
  /// touch it.
  /// </summary>
  private bool myIsPreFirst = true;

  public BRepExtrema_SeqOfSolution_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepExtrema_SeqOfSolution_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only a borrowing iterator keeps Parent, so the object that owns the native cursor stays
    // reachable while this wrapper lives.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_SeqOfSolution_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_SeqOfSolution_Iterator()  {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {

        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before the delete, so a repeated Dispose or the
          // finalizer cannot free the cursor twice.
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_SeqOfSolution_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an owned native cursor over arg0's native sequence. Disposing the iterator frees the
  /// cursor, not the sequence.
  /// </summary>
  public BRepExtrema_SeqOfSolution_Iterator(BRepExtrema_SeqOfSolution arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SeqOfSolution_Iterator(BRepExtrema_SeqOfSolution.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_SolutionElem Value() {
    // The element is wrapped with ownership false and this iterator as its parent. Disposing it
    // never frees native memory, and it keeps the iterator reachable while in use.
    BRepExtrema_SolutionElem ret = new BRepExtrema_SolutionElem(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepExtrema_SolutionElem ChangeValue() {
    // Same wrapping as Value, but the pointer comes from the native ChangeValue entry instead.
    BRepExtrema_SolutionElem ret = new BRepExtrema_SolutionElem(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
