/*
 * Wraps a native array of connected-edge-set handles in a managed object that either owns or
 * borrows the native memory, using swigCPtr and swigCMemOwn. Each public constructor gets a native
 * pointer from OCCwrapCSharpPINVOKE and passes it to the (IntPtr, bool) constructor with ownership
 * true. Assign and Move instead return non-owning views tied to this instance through swigParent.
 * Element access, bounds and resizing forward swigCPtr to a native call and then rethrow any
 * pending native exception. Enumeration goes through StepShape_Array1OfConnectedEdgeSet_Iterator,
 * and Dispose deletes the native array at most once and only when this wrapper owns it.
 */
namespace OCC.StepShape {
  public class StepShape_Array1OfConnectedEdgeSet : System.Collections.Generic.IEnumerable<StepShape_ConnectedEdgeSet>, System.IDisposable {
    /// <summary>
    /// Native pointer for this wrapper; Dispose replaces it with a zero handle so that later
    /// Dispose calls skip the native delete.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native array; Dispose clears it before the delete, so
    /// a repeated call cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owner of a borrowed pointer so the garbage collector cannot finalize that owner
    /// while this view is reachable. Finalizing the owner would delete the shared native array.
    /// </summary>
    protected object swigParent;
    
    public StepShape_Array1OfConnectedEdgeSet(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Used for views: the parent is stored only when not owning, because an owning wrapper manages
    /// its own native lifetime.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, which is what native code receives whenever null is
    /// passed as an array argument in this class.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfConnectedEdgeSet obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose when the wrapper was never disposed explicitly; Dispose suppresses
    /// finalization, so this does not run after an explicit Dispose.
    /// </summary>
    ~StepShape_Array1OfConnectedEdgeSet() {
      Dispose();
    }

    public virtual void Dispose() {
      // Steps run in order: clear the ownership flag, delete natively, zero the handle. For
      // example, a second Dispose finds a zero handle and only calls SuppressFinalize again.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfConnectedEdgeSet(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each call creates a fresh native iterator; foreach disposes it when the loop ends because
    /// IEnumerator&lt;T&gt; is IDisposable.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<StepShape_ConnectedEdgeSet> GetEnumerator() {
      return new StepShape_Array1OfConnectedEdgeSet_Iterator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new StepShape_Array1OfConnectedEdgeSet_Iterator(this);
    }

    /// <summary>
    /// Enumerates the array into a new managed List on every access. Adding or removing list
    /// entries leaves the native array's size unchanged.
    /// </summary>
    public global::System.Collections.Generic.List<StepShape_ConnectedEdgeSet> elementsAsList {
      get {
        global::System.Collections.Generic.List<StepShape_ConnectedEdgeSet> l = new global::System.Collections.Generic.List<StepShape_ConnectedEdgeSet>();
        foreach (StepShape_ConnectedEdgeSet e in this)
          l.Add(e);
        return l;
      }
    }

    /// <summary>
    /// Every constructor below asks native code for a new array and takes ownership (true). Native
    /// errors are recorded as a pending exception and rethrown here once the native call has
    /// returned.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedEdgeSet__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Any error the native constructor reports for these bounds surfaces through the
    /// pending-exception check below.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedEdgeSet__SWIG_1(theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepShape_Array1OfConnectedEdgeSet(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_ConnectedEdgeSet_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedEdgeSet__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_ConnectedEdgeSet_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theBegin is passed by its Standard_Transient handle. theUseBuffer is forwarded to native
    /// code, which is the only difference from the next overload.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet(StepShape_ConnectedEdgeSet theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedEdgeSet__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepShape_Array1OfConnectedEdgeSet(StepShape_ConnectedEdgeSet theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedEdgeSet__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a separate owning native array from theOther; a null theOther is passed as a zero
    /// handle.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet(StepShape_Array1OfConnectedEdgeSet theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedEdgeSet__SWIG_5(StepShape_Array1OfConnectedEdgeSet.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theValue is passed by its handle; a null value becomes a zero handle through getCPtr.
    /// </summary>
    public void Init(StepShape_ConnectedEdgeSet theValue) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Lower() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Lower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Upper(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the pointer returned by native Assign without ownership and with this as parent.
    /// Disposing the result therefore never deletes the array, and this stays alive while the
    /// result is referenced.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet Assign(StepShape_Array1OfConnectedEdgeSet theOther) {
      StepShape_Array1OfConnectedEdgeSet ret = new StepShape_Array1OfConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Assign(swigCPtr, StepShape_Array1OfConnectedEdgeSet.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same ownership as Assign: the returned wrapper borrows the pointer and keeps this
    /// alive.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet Move(StepShape_Array1OfConnectedEdgeSet theOther) {
      StepShape_Array1OfConnectedEdgeSet ret = new StepShape_Array1OfConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Move__SWIG_0(swigCPtr, StepShape_Array1OfConnectedEdgeSet.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike Assign, the element accessors wrap the returned pointer with ownership true. Each
    /// call therefore produces a separate wrapper that disposes its own pointer.
    /// </summary>
    public StepShape_ConnectedEdgeSet ChangeFirst() {
      StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_ChangeFirst(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepShape_ConnectedEdgeSet ChangeLast() {
      StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_ChangeLast(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call creates a new wrapper, so two reads of the same index are never the same managed
    /// reference.
    /// </summary>
    public StepShape_ConnectedEdgeSet Value(int theIndex) {
      StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Value(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepShape_ConnectedEdgeSet ChangeValue(int theIndex) {
      StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_ChangeValue(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The item is passed by its handle; passing null sends a zero handle to native code.
    /// </summary>
    public void SetValue(int theIndex, StepShape_ConnectedEdgeSet theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Bound updates and Resize act only on the native array; a list taken earlier from
    /// elementsAsList is not updated.
    /// </summary>
    public void UpdateLowerBound(int theLower) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_UpdateLowerBound(swigCPtr, theLower);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void UpdateUpperBound(int theUpper) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_UpdateUpperBound(swigCPtr, theUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new bounds and theToCopyData are forwarded unchanged to native code.
    /// </summary>
    public void Resize(int theLower, int theUpper, bool theToCopyData) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Resize(swigCPtr, theLower, theUpper, theToCopyData);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDeletable() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_IsDeletable(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
