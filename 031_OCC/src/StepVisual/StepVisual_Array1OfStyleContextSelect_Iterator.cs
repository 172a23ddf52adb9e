/*
 * Walks a StepVisual_Array1OfStyleContextSelect through a native iterator and adapts it to the C#
 * IEnumerator protocol, so foreach works over the array. MoveNext, Current and Reset are built on
 * More, Next and Value. Those three pass the native pointer to OCCwrapCSharpPINVOKE and rethrow
 * any pending native exception. The myIsPreFirst flag supplies the before-first position that
 * IEnumerator requires. Ownership, the parent link and Dispose follow the same rules as the array
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepVisual {
public class StepVisual_Array1OfStyleContextSelect_Iterator : global::System.Collections.Generic.IEnumerator<StepVisual_StyleContextSelect> , System.IDisposable
, global::System.Collections.IEnumerator {

    
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  protected object swigParent;
  
  public StepVisual_Array1OfStyleContextSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfStyleContextSelect_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfStyleContextSelect_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Creates and owns a fresh native iterator over arg0; a null arg0 reaches the native side as a
  /// zero pointer.
  /// </summary>
  public StepVisual_Array1OfStyleContextSelect_Iterator(StepVisual_Array1OfStyleContextSelect arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfStyleContextSelect_Iterator(OCC.StepVisual.StepVisual_Array1OfStyleContextSelect.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  ~StepVisual_Array1OfStyleContextSelect_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Release happens under a lock and is safe to repeat. The owning flag and handle are cleared, so
  /// the native iterator is deleted at most once, and the finalizer is then suppressed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfStyleContextSelect_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// These members are marked obsolete as an error, so C# code calling them on the iterator class
    /// fails to compile. Calls through the IEnumerator interfaces, as foreach makes them, are
    /// unaffected.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() { if (myIsPreFirst) { myIsPreFirst = false; return More(); } else { Next(); return More(); } }
    /// <summary>
    /// Reset always throws, so an enumeration cannot be restarted; call GetEnumerator again
    /// instead.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {throw new System.InvalidOperationException("Not implemented"); }
    /// <summary>
    /// Reading Current before the first MoveNext throws. After that, each read builds a new element
    /// wrapper from Value.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current { get { if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); return Value(); } }
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public OCC.StepVisual.StepVisual_StyleContextSelect Current { get { if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position"); return Value(); } }
    /// <summary>
    /// The first MoveNext only clears this flag and tests More, without calling Next, because the
    /// code treats a new native iterator as already on the first item. For a two-item array, call
    /// one returns true on item one. Call two advances and returns true on item two. Call three
    /// advances and returns whatever More reports.
    /// </summary>
    private bool myIsPreFirst = true;

    /// <summary>
    /// Lowercase alias for Value(), which returns a new non-owning wrapper on each read.
    /// </summary>
    public OCC.StepVisual.StepVisual_StyleContextSelect value { get { return Value(); } }

    /// <summary>
    /// Returns true if the iterator points to an item
    /// </summary>
    public bool More() {
        // Queried fresh on each call; MoveNext uses the result as its loop condition.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Iterator_More(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Moves iterator to the next item
    /// </summary>
    /// <exception cref="Standard_NoMoreObject">Raised if iterator range is exceed</exception>
    public void Next() {
        // Advances the native iterator. MoveNext calls it on every step after the first.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Iterator_Next(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Read-only access to array value
    /// </summary>
    /// <returns>Reference to the array item of the current iterator</returns>
    /// <exception cref="Standard_NoSuchObject">Raised if iterator is not valid.</exception>
    public StepVisual_StyleContextSelect Value() {
        // The element wrapper is non-owning and has this iterator as parent. It therefore keeps
        // the iterator wrapper reachable, and disposing it deletes nothing.
        StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Iterator_Value(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Modification access to array value
    /// </summary>
    /// <returns>Reference to the array item of the current iterator</returns>
    /// <exception cref="Standard_NoSuchObject">Raised if iterator is not valid.</exception>
    public StepVisual_StyleContextSelect ChangeValue() {
        // Same wrapping as Value; the two differ only in which native function is called.
        StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Iterator_ChangeValue(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

}
}
