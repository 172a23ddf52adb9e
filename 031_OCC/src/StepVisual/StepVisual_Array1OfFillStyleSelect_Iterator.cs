/*
 * Adapts a native iterator over StepVisual_Array1OfFillStyleSelect to the .NET IEnumerator
 * protocol used by foreach. The native iterator starts on the first element, but IEnumerator
 * starts before it, so myIsPreFirst makes the first MoveNext only test More without advancing.
 * Ownership and disposal follow the same swigCMemOwn and swigParent scheme as the array wrapper.
 * Elements are returned as non-owning views parented to the iterator.
 */
namespace OCC.StepVisual {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;

    public class StepVisual_Array1OfFillStyleSelect_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<StepVisual_FillStyleSelect> 
 {
    /// <summary>
    /// Native iterator pointer, reset to zero by Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public StepVisual_Array1OfFillStyleSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is kept only for non-owning wrappers, so that their owner stays reachable.
    /// </summary>
    public StepVisual_Array1OfFillStyleSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if( !cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr( StepVisual_Array1OfFillStyleSelect_Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer frees the native iterator of an owning wrapper that was never disposed.
    /// </summary>
    ~StepVisual_Array1OfFillStyleSelect_Iterator() {
      Dispose();
    }


    /// <summary>
    /// Deletes the native iterator at most once. A repeated call finds the zero handle.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfFillStyleSelect_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

        /// <summary>
        /// Trace for two elements: the first call returns More() (true) and stays on element 1; the
        /// second calls Next and returns true on element 2; the third calls Next and returns false.
        /// For an empty array, the first call returns false.
        /// </summary>
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
            if (myIsPreFirst) {
                myIsPreFirst = false;
                return More();
            }
            Next();
            return More();
        }

        /// <summary>
        /// Reset always throws, so a finished enumeration cannot be restarted. Call GetEnumerator
        /// again instead.
        /// </summary>
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
            throw new System.InvalidOperationException("Not implemented");
        }

        /// <summary>
        /// Reading Current before the first MoveNext throws InvalidOperationException.
        /// </summary>
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        object global::System.Collections.IEnumerator.Current {
            get {
                if (myIsPreFirst) {
                    throw new System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }
        /// <summary>
        /// Stays true until the first MoveNext and marks the before-first state, which the native
        /// iterator does not track.
        /// </summary>
        private bool myIsPreFirst = true;

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public StepVisual_FillStyleSelect Current {
            get {
                if (myIsPreFirst) {
                    throw new System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

    /// <summary>
    /// Unlike Current, this property has no before-first check and reads the native value directly.
    /// </summary>
    public StepVisual_FillStyleSelect value {
      get {
        return Value();
      }
    } 

  /// <summary>
  /// Creates a native iterator over arg0 that this wrapper owns.
  /// </summary>
  public StepVisual_Array1OfFillStyleSelect_Iterator(StepVisual_Array1OfFillStyleSelect arg0) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfFillStyleSelect_Iterator(StepVisual_Array1OfFillStyleSelect.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the native iterator still points at an element. MoveNext returns this value.
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the current native element without ownership, keeping this iterator as parent.
  /// </summary>
  public StepVisual_FillStyleSelect Value() {
    StepVisual_FillStyleSelect ret = new StepVisual_FillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Iterator_Value(swigCPtr), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same non-owning form of view as Value, through the native ChangeValue call.
  /// </summary>
  public StepVisual_FillStyleSelect ChangeValue() {
    StepVisual_FillStyleSelect ret = new StepVisual_FillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Iterator_ChangeValue(swigCPtr), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
