/*
 * Adapts a native cursor over a StepGeom_PcurveOrSurface array, with its More, Next and Value
 * calls, to the .NET enumerator protocol so that foreach works over the array. A pre-first flag
 * makes the first MoveNext test the current position instead of advancing, and makes Current throw
 * until then. When built from an array, the iterator owns its native state and frees it in
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.StepGeom {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepGeom_Array1OfPcurveOrSurface_Iterator : global::System.Collections.Generic.IEnumerator<StepGeom_PcurveOrSurface>, global::System.IDisposable, System.Collections.IEnumerator
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public StepGeom_Array1OfPcurveOrSurface_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

    public StepGeom_Array1OfPcurveOrSurface_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);

      if(!cMemoryOwn)
      {
        swigParent = Parent;
      }
    }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepGeom_Array1OfPcurveOrSurface_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepGeom_Array1OfPcurveOrSurface_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfPcurveOrSurface_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
    /// <summary>
    /// True until the first MoveNext; the native iterator already starts on the first element, so
    /// that first step must not call Next.
    /// </summary>
    private Boolean myIsPreFirst = true;

    /// <summary>
    /// Marked as an error so that direct calls on this class fail to compile; foreach reaches it
    /// through the IEnumerator interface, whose members carry no such mark.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      // For a two-element array, the first call returns More() true at element one, the second
      // calls Next and returns true at element two, and the third calls Next and returns false; an
      // empty array returns false at once.
      if (myIsPreFirst)
      {
        myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    /// <summary>
    /// Reset is unsupported; to enumerate again, call GetEnumerator on the array.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
      throw new System.InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// Before the first MoveNext there is no current element, so both Current properties throw
    /// instead of reading the native position.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
      get {
        if (myIsPreFirst)
        {
          throw new System.InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
      public StepGeom_PcurveOrSurface Current {
        get {
          if (myIsPreFirst)
          {
            throw new System.InvalidOperationException("Enumerator at invalid position");
          }
          return Value();
        }
      }
    
    /// <summary>
    /// Reads Value without the pre-first check, for callers that drive More, Next and Value
    /// directly.
    /// </summary>
    public StepGeom_PcurveOrSurface value 
      {
        get { return Value(); }
      }
  /// <summary>
  /// Creates a native iterator over arg0 that this wrapper owns and deletes on Dispose.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface_Iterator(StepGeom_Array1OfPcurveOrSurface arg0) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfPcurveOrSurface_Iterator(StepGeom_Array1OfPcurveOrSurface.getCPtr(arg0)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element handle does not own its memory and holds this iterator as parent; ChangeValue
  /// returns the same kind of handle, meant for in-place edits.
  /// </summary>
  public StepGeom_PcurveOrSurface Value() {
    StepGeom_PcurveOrSurface ret = new StepGeom_PcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_PcurveOrSurface ChangeValue() {
    StepGeom_PcurveOrSurface ret = new StepGeom_PcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
