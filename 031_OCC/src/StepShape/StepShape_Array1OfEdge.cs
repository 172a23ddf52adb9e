/*
 * Wraps a native array of StepShape_Edge handles in a managed object and forwards every operation
 * through an OCCwrapCSharpPINVOKE call keyed by the swigCPtr handle. After each native call the
 * code checks SWIGPendingException, so an error raised on the native side is thrown as a managed
 * exception from the same method. The swigCMemOwn flag records who frees the native memory. Arrays
 * built by the public constructors own it and delete it in Dispose. Results of Assign and Move do
 * not own it and keep this array in swigParent instead. Enumeration goes through
 * StepShape_Array1OfEdge_Iterator, which both foreach and elementsAsList use.
 */
namespace OCC.StepShape {

using System;
using System.Runtime.InteropServices;

public class StepShape_Array1OfEdge : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepShape_Edge>
    , global::System.Collections.IEnumerable
 {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a P/Invoke call that uses it is running; Dispose resets it to a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array; when false, Dispose only drops the pointer and
  /// the native memory is left to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; it keeps the object whose native memory they point into
  /// reachable for as long as the wrapper itself is.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Adopts an existing native pointer unchanged; passing cMemoryOwn true makes this wrapper
  /// responsible for deleting it.
  /// </summary>
  public StepShape_Array1OfEdge(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  // Parent-owned constructor: doesn't own the C++ memory; stores parent reference to prevent GC
  public StepShape_Array1OfEdge(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper has no need to keep another object alive, so Parent is ignored when
    // cMemoryOwn is true.
    if(!cMemoryOwn){
     swigParent = Parent;
    }
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfEdge obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  

  /// <summary>
  /// The finalizer goes through the same Dispose path, which is why Dispose has to accept an
  /// already cleared handle.
  /// </summary>
  ~StepShape_Array1OfEdge() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises an explicit Dispose with the finalizer or with a second caller on
    // another thread.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose can never free the same
          // native array twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfEdge(swigCPtr);
        }
        // Once the handle is zero, later Dispose calls skip all native work; any other method
        // called afterwards passes the zero pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }


  public global::System.Collections.Generic.IEnumerator<StepShape_Edge> GetEnumerator()
  {
    // Each call creates a fresh native iterator, so two foreach loops over the same array keep
    // separate positions.
    return new StepShape_Array1OfEdge_Iterator(this);
  }

  global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new StepShape_Array1OfEdge_Iterator(this);
  }

    /// <summary>
    /// Returns a list of all elements. For large datasets, consider using the direct iterator API for better performance.

    /// </summary>
    public global::System.Collections.Generic.List<StepShape_Edge> elementsAsList {
        get {
            // Costs one native iterator plus native More, Next and Value calls per element; each
            // entry is a new StepShape_Edge wrapper, and an empty array gives an empty list.
            global::System.Collections.Generic.List<StepShape_Edge> rc = new global::System.Collections.Generic.List<StepShape_Edge>();
            foreach(var e in this) {
                rc.Add(e);
            }
            return rc;
        }
    }

  public StepShape_Array1OfEdge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfEdge__SWIG_0(), true) {
    // An error raised during the native call is stored as a pending exception and rethrown here;
    // every native call in this class is followed by the same check.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper go straight to native code as the index bounds; nothing is checked on
  /// the managed side.
  /// </summary>
  public StepShape_Array1OfEdge(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfEdge__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAlloc is converted through its own getCPtr, so a null allocator reaches native code as a
  /// null pointer.
  /// </summary>
  public StepShape_Array1OfEdge(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_Edge_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfEdge__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_Edge_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is handed over as a native pointer through Standard_Transient.getCPtr; theUseBuffer
  /// is forwarded without any managed interpretation.
  /// </summary>
  public StepShape_Array1OfEdge(StepShape_Edge theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfEdge__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfEdge(StepShape_Edge theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfEdge__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns a separate native array built from theOther's pointer; a null theOther is
  /// passed as a null pointer.
  /// </summary>
  public StepShape_Array1OfEdge(StepShape_Array1OfEdge theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfEdge__SWIG_5(StepShape_Array1OfEdge.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_Edge theValue) {
    // A single element is passed for the whole array, converted like every other element argument
    // through Standard_Transient.getCPtr.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    // Size and Length are separate native calls; this wrapper does not relate one to the other.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfEdge Assign(StepShape_Array1OfEdge theOther) {
    // The result is created non-owning with this as parent, so disposing it never deletes native
    // memory, and this array stays reachable while the result is.
    StepShape_Array1OfEdge ret = new StepShape_Array1OfEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Assign(swigCPtr, StepShape_Array1OfEdge.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfEdge Move(StepShape_Array1OfEdge theOther) {
    // Follows the same ownership rule as Assign: a non-owning result that holds this array as its
    // parent.
    StepShape_Array1OfEdge ret = new StepShape_Array1OfEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Move__SWIG_0(swigCPtr, StepShape_Array1OfEdge.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Edge ChangeFirst() {
    // The returned pointer is wrapped in a new StepShape_Edge created with cMemoryOwn true, so
    // every call yields a distinct managed object.
    StepShape_Edge ret = new StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Edge ChangeLast() {
    StepShape_Edge ret = new StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Edge Value(int theIndex) {
    // theIndex is not range-checked here; an out-of-range index is left to the native call, and
    // any error it reports comes back through the pending-exception check.
    StepShape_Edge ret = new StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Edge ChangeValue(int theIndex) {
    StepShape_Edge ret = new StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, StepShape_Edge theItem) {
    // theItem is converted through Standard_Transient.getCPtr, so a null item reaches native code
    // as a null pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    // Only the bound is forwarded; any effect on existing elements is decided on the native side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // theToCopyData is passed through unchanged; whether the old elements survive the resize is
    // decided natively.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfEdge_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
