/*
 * Steps through a native array of StepVisual_LayeredItem values and adapts its More, Next and
 * Value calls to the IEnumerator contract, so foreach works over StepVisual_Array1OfLayeredItem.
 * Ownership and disposal follow the same handle pattern as the array wrapper, and each native call
 * is followed by a pending-exception check. Elements come back as non-owning wrappers whose parent
 * is the iterator.
 */
namespace OCC.StepVisual {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using OCC.NCollection;
using OCC.StdFail;
using OCC.TCollection;
using OCC.TColStd;
using OCC.Standard;
using OCC.Message;
using global::System.Runtime.CompilerServices;
using global::System.Collections;
using global::System.Collections.Generic;


public class StepVisual_Array1OfLayeredItem_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_LayeredItem> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepVisual_Array1OfLayeredItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
public StepVisual_Array1OfLayeredItem_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfLayeredItem_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfLayeredItem_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Releases the native iterator only if it is owned; it is safe to call repeatedly because the
  /// handle is zeroed after the first call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfLayeredItem_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    #region System.Collections.IEnumerator
    /// <summary>
    /// True until the first MoveNext, so that first call reads the native iterator in place instead
    /// of advancing it.
    /// </summary>
    bool myIsPreFirst = true;
    /// <summary>
    /// With the error flag set, direct calls on this type fail to compile; calls through the
    /// IEnumerator interface, as foreach makes them, are unaffected.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
		// The first call only checks More, and later calls run Next then More. With two elements
		// the calls return true, true, then false; with an empty array the first call returns
		// false.
		if (myIsPreFirst) {
			myIsPreFirst = false;
			return this.More();
		}
        this.Next();
        return this.More();
    }
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
        // Always throws, so a finished enumeration cannot be restarted; a new pass needs a new
        // GetEnumerator call.
        throw new System.InvalidOperationException("Not implemented");
    }
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
        get {
			// Throws before the first MoveNext; otherwise it reads the current element through
			// Value.
			if (myIsPreFirst) {
				throw new System.InvalidOperationException("Enumerator at invalid position");
			}
            return this.Value();
        }
    }
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepVisual_LayeredItem Current {
        get {
			if (myIsPreFirst) {
				throw new System.InvalidOperationException("Enumerator at invalid position");
			}
            return this.Value();
        }
    }
  /// <summary>
  /// Same as Value() but without the pre-first check, so it can be read before MoveNext.
  /// </summary>
  public StepVisual_LayeredItem value {
		get { return this.Value(); }
    }

    #endregion
  /// <summary>
  /// Creates and owns a native iterator over arg0; no reference to arg0's wrapper is stored.
  /// </summary>
  public StepVisual_Array1OfLayeredItem_Iterator(StepVisual_Array1OfLayeredItem arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfLayeredItem_Iterator(StepVisual_Array1OfLayeredItem.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper with this iterator as parent, which keeps the iterator reachable
  /// while the element wrapper is in use.
  /// </summary>
  public StepVisual_LayeredItem Value() {
    StepVisual_LayeredItem ret = new StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_LayeredItem ChangeValue() {
    StepVisual_LayeredItem ret = new StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
