/*
 * Enumerates a native array of datum references from .NET by wrapping a native iterator. The
 * constructor creates and owns one for a given array, and MoveNext, Current and value map
 * IEnumerator calls onto the native More, Next and Value. Every native call is followed by a check
 * that rethrows any exception the native side left pending.
 */
namespace OCC.StepDimTol
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;


public class StepDimTol_Array1OfDatumReference_Iterator : IEnumerator<StepDimTol_DatumReference>
    , IDisposable
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext, which only checks More because the native iterator starts
  /// on the first element. Later calls advance with Next first.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepDimTol_Array1OfDatumReference_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepDimTol_Array1OfDatumReference_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) 
  {

    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReference_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfDatumReference_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls do no further work: the handle is zeroed after the first call, and the native
  /// iterator is deleted only if this wrapper owns it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReference_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
    /// <summary>
    /// Marked obsolete as an error, so only interface callers such as foreach use it. With an empty
    /// array, the first call returns false without calling Next.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext()
    {
      if (myIsPreFirst)
      {
       myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void  Reset()
    {
      throw new InvalidOperationException("Not implemented");
    }
    
    [Obsolete("Internal method for IEnumerator interface.", true)]
    object System.Collections.IEnumerator.Current
    {
      get
	{
	  if (myIsPreFirst)
	    throw new InvalidOperationException("Enumerator at invalid position");
	  return Value();
	}
    }
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public StepDimTol_DatumReference Current
    {
      get
	{
	  // Guards against reading before MoveNext has run its first More check.
	  if (myIsPreFirst)
	    throw new InvalidOperationException("Enumerator at invalid position");
	  return Value();
	}
    }

  /// <summary>
  /// Reads the current element without the myIsPreFirst guard.
  /// </summary>
  public StepDimTol_DatumReference value {
    get
    {
        return Value();
    }
  }

  /// <summary>
  /// The new wrapper owns the native iterator and holds no reference to arg0.
  /// </summary>
  public StepDimTol_Array1OfDatumReference_Iterator(StepDimTol_Array1OfDatumReference arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReference_Iterator(StepDimTol_Array1OfDatumReference.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_DatumReference Value() {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with ownership like Value, so the returned wrapper deletes its native object on Dispose
  /// and has no parent link.
  /// </summary>
  public StepDimTol_DatumReference ChangeValue() {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
