/*
 * Adapts a native forward iterator over a StepDimTol_Array1OfDatumSystemOrReference to the .NET
 * enumerator interfaces. The native iterator offers More, Next and Value. MoveNext maps these onto
 * the enumerator protocol with a pre-first flag, so the first call checks the current position and
 * does not advance. Current returns nothing until MoveNext has been called once, and Reset always
 * throws.
 */
namespace OCC.StepDimTol {

using System;
using System.Runtime.InteropServices;

public class StepDimTol_Array1OfDatumSystemOrReference_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<StepDimTol_DatumSystemOrReference>
{
  /// <summary>
  /// Pointer to the native iterator. It is zeroed by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepDimTol_Array1OfDatumSystemOrReference_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepDimTol_Array1OfDatumSystemOrReference_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_Array1OfDatumSystemOrReference_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an iterator that is never disposed still frees its owned
  /// native object.
  /// </summary>
  ~StepDimTol_Array1OfDatumSystemOrReference_Iterator() {
    Dispose();
  }

  /// <summary>
  /// foreach calls this when the loop ends, which releases the native iterator.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumSystemOrReference_Iterator(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Because the attribute is marked as an error, calling this through the iterator's own type
  /// fails to compile. foreach reaches it through IEnumerator instead. For a two-element array,
  /// MoveNext returns true, true, then false. For an empty array, the first call returns false.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
  // The first call only clears the flag and reports More, so the element at the starting position
  // is not skipped.
  if (myIsPreFirst) {myIsPreFirst = false; return More();}
  Next();
    return More();
  }

  /// <summary>
  /// True until the first MoveNext. Current relies on it to reject reads before enumeration starts.
  /// </summary>
  private bool myIsPreFirst = true;

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // There is no rewind. A new pass needs a new iterator from GetEnumerator.
    throw new System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

 [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepDimTol_DatumSystemOrReference Current {
    get {
      if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /// <summary>
  /// Public accessor that calls Value directly, with no pre-first check.
  /// </summary>
  public StepDimTol_DatumSystemOrReference value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// The iterator is built over the native array of arg0 and owns its native object.
  /// </summary>
  public StepDimTol_Array1OfDatumSystemOrReference_Iterator(StepDimTol_Array1OfDatumSystemOrReference arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumSystemOrReference_Iterator(StepDimTol_Array1OfDatumSystemOrReference.getCPtr(arg0)), true) {
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Iterator_More(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Iterator_Next(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  public StepDimTol_DatumSystemOrReference Value() {
    // Passes true as the ownership flag, unlike ChangeValue, which passes false with this iterator
    // as parent.
    StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Iterator_Value(swigCPtr), true);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public StepDimTol_DatumSystemOrReference.CRef ChangeValue() {
    // The element is wrapped without ownership and keeps this iterator as parent, then wrapped in
    // CRef.
    StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Iterator_ChangeValue(swigCPtr), false, this);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return new StepDimTol_DatumSystemOrReference.CRef(ret);
  }

}
}
