/*
 * Walks a StepVisual_Array1OfTessellatedStructuredItem in native code and adapts that walk to the
 * .NET enumerator protocol that foreach uses. The native iterator exposes More, Next and Value.
 * MoveNext maps onto these with the myIsPreFirst flag, so its first call only tests More and each
 * later call advances before testing. Ownership, disposal and the pending-exception check after
 * each native call follow the same pattern as the array wrapper.
 */
namespace OCC.StepVisual {
							
using System;
using System.Runtime.InteropServices;
public class StepVisual_Array1OfTessellatedStructuredItem_Iterator : global::System.Collections.Generic.IEnumerator<StepVisual_TessellatedStructuredItem>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepVisual_Array1OfTessellatedStructuredItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfTessellatedStructuredItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfTessellatedStructuredItem_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfTessellatedStructuredItem_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfTessellatedStructuredItem_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext. MoveNext treats the iterator's starting position as the first
  /// element, so that first call must not advance it.
  /// </summary>
  private bool myIsPreFirst = true;

    /// <summary>
    /// Obsolete with error set to true blocks direct calls in C# source, but foreach and other
    /// calls made through IEnumerator still reach it. For two elements the calls return true, then
    /// true after one Next, then false after a second Next. For an empty array the first call
    /// returns More's false.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual bool MoveNext()
  {
                if ( myIsPreFirst ) {
                            myIsPreFirst = false;
                            return More();
  }
                Next();
                        return More();
  }

    /// <summary>
    /// Always throws. foreach never calls Reset, so a new pass needs a fresh enumerator from
    /// GetEnumerator.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual void Reset() {
                    throw new InvalidOperationException( "Not implemented" );
  }

    /// <summary>
    /// Non-generic Current, which applies the same guard as the generic property.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    object System.Collections.IEnumerator.Current {
            get {
                if ( myIsPreFirst )
                              throw new System.InvalidOperationException("Enumerator at invalid position");
                              return Value();
            }
  }

    /// <summary>
    /// Throws before the first MoveNext. After that, each read returns a new non-owning wrapper for
    /// the element under the native cursor.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public StepVisual_TessellatedStructuredItem Current {
            get {
                if ( myIsPreFirst )
                              throw new System.InvalidOperationException("Enumerator at invalid position");
                              return Value();
            }
  }
    
    /// <summary>
    /// Unlike Current, this property has no pre-first guard and is not marked obsolete, so code can
    /// read it directly.
    /// </summary>
    public StepVisual_TessellatedStructuredItem value { 
        get {
return Value();
    }
  }
						
	    /// <summary>
	    /// Creates a native iterator over arg0 and owns it.
	    /// </summary>
	    public StepVisual_Array1OfTessellatedStructuredItem_Iterator(StepVisual_Array1OfTessellatedStructuredItem arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedStructuredItem_Iterator(StepVisual_Array1OfTessellatedStructuredItem.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// More reports whether the cursor still stands on an element, and MoveNext stops the loop when
  /// it returns false.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_TessellatedStructuredItem Value() {
    StepVisual_TessellatedStructuredItem ret = new StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Iterator_Value(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Value but goes through the native ChangeValue entry point, and its wrapper is also
  /// built with ownership false.
  /// </summary>
  public StepVisual_TessellatedStructuredItem ChangeValue() {
    StepVisual_TessellatedStructuredItem ret = new StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Iterator_ChangeValue(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
