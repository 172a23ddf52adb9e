/*
 * Adapts a native cursor over a StepVisual_Array1OfDirectionCountSelect to the .NET IEnumerator
 * contract by mapping MoveNext and Current onto the native More, Next and Value calls. The cursor
 * begins on the first element, so myIsPreFirst makes the first MoveNext only test More instead of
 * advancing. Ownership, parenting and disposal follow the same handle pattern as the array
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepVisual {

public class StepVisual_Array1OfDirectionCountSelect_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_DirectionCountSelect>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepVisual_Array1OfDirectionCountSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfDirectionCountSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
	  swigCMemOwn = cMemoryOwn;
	  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	  if (!cMemoryOwn) {
		swigParent = Parent;
	  }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfDirectionCountSelect_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfDirectionCountSelect_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfDirectionCountSelect_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
	
  /// <summary>
  /// Stays true until the first MoveNext; while it is true, Current throws, because the enumerator
  /// contract places the position before the first element.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// Traced for two elements: the first call only checks More (true, element one); the second calls
  /// Next then More (true, element two); the third calls Next and More returns false. Because the
  /// error flag is set, a direct call is a compile error, while foreach still reaches the method
  /// through the interface.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
	if(myIsPreFirst) {
	  myIsPreFirst = false;
	  return More();
	}
	Next();
	return More();
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }
  
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
	  get {
		if(myIsPreFirst)
		  throw new global::System.InvalidOperationException("Enumerator at invalid position");
		return Value();
	  }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public StepVisual_DirectionCountSelect Current {
    get {
      if(myIsPreFirst)
	    throw new global::System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this skips the pre-first check and calls Value directly.
  /// </summary>
  public StepVisual_DirectionCountSelect value {
    get { return Value(); }
  }

	/// <summary>
	/// Owns the native cursor created from the array's native pointer, but keeps no managed
	/// reference to the array itself.
	/// </summary>
	public  StepVisual_Array1OfDirectionCountSelect_Iterator(StepVisual_Array1OfDirectionCountSelect arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDirectionCountSelect_Iterator(StepVisual_Array1OfDirectionCountSelect.getCPtr(arg0)), true) {
	if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

 public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
 }

 public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// Returns a non-owning element wrapper whose parent is this iterator, not the array.
 /// </summary>
 public StepVisual_DirectionCountSelect Value() {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
 }

 public StepVisual_DirectionCountSelect ChangeValue() {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
 }

}

}
