/*
 * Adapts a native forward iterator over a TDF_Label sequence to IEnumerator, so that foreach can
 * walk a TDF_LabelSequence. MoveNext maps More and Next onto the enumerator protocol, using
 * myIsPreFirst so the first call does not advance. Current reads the label at the native position.
 * Ownership and disposal of the native iterator follow the same rules as the sequence wrapper.
 */
namespace OCC {
namespace TDF {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TDF_LabelSequence_Iterator : IEnumerator<OCC.TDF.TDF_Label>, global::System.IDisposable, System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TDF_LabelSequence_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TDF_LabelSequence_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn)
  {
    if (swigCMemOwn == false) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelSequence_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_LabelSequence_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelSequence_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

// The following code supports IEnumerator<TDF_Label> interface
[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual bool MoveNext()
  {
      // The first call only checks More without advancing; each later call advances first and then
      // checks. For a two-label sequence the calls return true, true, then false.
      if (myIsPreFirst)
      {
          myIsPreFirst = false;
          return More();
      }
      else
      {
          Next();
          return More();
      }
  }

/// <summary>
/// The error-level Obsolete attribute stops direct calls through this class from compiling, but
/// calls made through the IEnumerator interface, as foreach makes them, still work. Reset always
/// throws, so restarting a walk needs a new GetEnumerator.
/// </summary>
[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset()
  {
      throw new System.InvalidOperationException("Not implemented");
  }

[Obsolete("Internal method for IEnumerator interface.", true)]
object System.Collections.IEnumerator.Current
  {
  get
  {
  // Reading before the first MoveNext throws instead of reading the native position.
  if (myIsPreFirst)
      throw new System.InvalidOperationException("Enumerator at invalid position");
  return Value();
  }
  }

[Obsolete("Internal method for IEnumerator interface.", true)]
public TDF_Label Current
  {
  get
  {
  if (myIsPreFirst)
      throw new System.InvalidOperationException("Enumerator at invalid position");
  return Value();
  }
  }

  /// <summary>
  /// Stays true until the first MoveNext call.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// Gives the same result as Value(), as a property that is free of the Obsolete error on Current.
  /// </summary>
  public TDF_Label value
  {
  get
  {
  return Value();
  }
  }
  /// <summary>
  /// Creates an owned native iterator over arg0. The sequence wrapper itself is not stored here.
  /// </summary>
  public TDF_LabelSequence_Iterator(OCC.TDF.TDF_LabelSequence arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelSequence_Iterator(OCC.TDF.TDF_LabelSequence.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read creates a new owning label wrapper, so every access to Current makes a separate
  /// native object.
  /// </summary>
  public OCC.TDF.TDF_Label Value() {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning reference to the current element, with this iterator held as its parent.
  /// </summary>
  public OCC.TDF.TDF_Label.CRef ChangeValue() {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TDF.TDF_Label.CRef(ret);
  }

}

}
}
