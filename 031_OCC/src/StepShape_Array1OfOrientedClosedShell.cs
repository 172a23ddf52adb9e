/*
 * Wraps a native one-dimensional array of oriented closed shell handles behind a managed handle,
 * and reaches it through P/Invoke calls. Each public constructor gets a pointer from a native
 * factory and passes it to the two-argument constructor, which stores it and marks the wrapper as
 * owning it. Dispose or the finalizer then deletes the array once. After every native call the
 * wrapper checks for an exception still pending from the native side and rethrows it in managed
 * code. Enumeration goes through a separate iterator wrapper built over this array's pointer, and
 * elementsAsList drains that iterator into a List.
 */
namespace OCC {
namespace StepShape {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// Both enumerable interfaces return the same iterator type, so generic and non-generic foreach
/// loops behave alike.
/// </summary>
public class StepShape_Array1OfOrientedClosedShell : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepShape_OrientedClosedShell> , System.Collections.IEnumerable
{
  /// <summary>
  /// The native pointer, paired with this wrapper. HandleRef keeps this object reachable while a
  /// native call is running, and Dispose resets the pointer to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. It is cleared before the delete, so a
  /// second Dispose cannot delete the array again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds the object the wrapper came from, which keeps that
  /// owner, and the native memory it guards, alive for as long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory owned elsewhere, such as the results of Assign and Move. Parent is
  /// kept only when the wrapper does not own the pointer.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
        swigParent = Parent;
  }

  /// <summary>
  /// For a null wrapper this returns a HandleRef with a zero pointer, so native calls receive a
  /// null pointer instead of the code failing on a null dereference.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfOrientedClosedShell obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as an explicit Dispose.
  /// </summary>
  ~StepShape_Array1OfOrientedClosedShell() {
    Dispose();
  }

  /// <summary>
  /// Locks on this so cleanup runs one call at a time. The zero-pointer check makes repeated calls
  /// do nothing, and only an owning wrapper calls the native delete. SuppressFinalize runs on each
  /// call, so after an explicit Dispose the finalizer no longer runs.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfOrientedClosedShell(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator, so separate foreach loops never share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepShape_OrientedClosedShell> GetEnumerator()
  {
        return new StepShape_Array1OfOrientedClosedShell_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
        return new StepShape_Array1OfOrientedClosedShell_Iterator(this);
  }
  
    /// <summary>
    /// Create a standard List collection of StepShape_OrientedClosedShell elements
    /// </summary>
  public global::System.Collections.Generic.List<StepShape_OrientedClosedShell> elementsAsList
  {
        // Each read builds a new List by enumerating the whole array, so every read costs one full
        // pass and one element wrapper per entry. Adding or removing list entries does not change
        // the native array.
        get { 
              global::System.Collections.Generic.List<StepShape_OrientedClosedShell> lst = new global::System.Collections.Generic.List<StepShape_OrientedClosedShell>();
              foreach (StepShape_OrientedClosedShell val in this)
              lst.Add(val);
              return lst;
          }
  }



  /// <summary>
  /// Every constructor passes true for ownership, so each new wrapper deletes its own native array
  /// when it is disposed.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two bounds go to the native array as inclusive index limits. For example, 1 and 5 give
  /// indices 1 through 5, and Length() then reports 5.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same bounds plus the allocator's native pointer; getCPtr turns a null allocator into
  /// a null pointer.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_OrientedClosedShell_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_OrientedClosedShell_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer for theBegin is taken through the Standard_Transient base class, and theUseBuffer
  /// is passed to the native constructor unchanged.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(StepShape_OrientedClosedShell theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same as the previous constructor, but it picks the native overload that has no buffer
  /// flag.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(StepShape_OrientedClosedShell theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a distinct native array from theOther and owns it, unlike Assign, whose result is a
  /// non-owning view.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(StepShape_Array1OfOrientedClosedShell theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_5(StepShape_Array1OfOrientedClosedShell.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_OrientedClosedShell theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Valid indices for Value, ChangeValue and SetValue run from Lower() to Upper(), both ends
  /// included.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer returned natively is wrapped as a non-owning view with this as parent. Disposing
  /// the result therefore never deletes the array, and the result keeps this wrapper alive.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell Assign(StepShape_Array1OfOrientedClosedShell theOther) {
    StepShape_Array1OfOrientedClosedShell ret = new StepShape_Array1OfOrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Assign(swigCPtr, StepShape_Array1OfOrientedClosedShell.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same kind of non-owning view as Assign. What is left in theOther afterwards is
  /// decided on the native side.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell Move(StepShape_Array1OfOrientedClosedShell theOther) {
    StepShape_Array1OfOrientedClosedShell ret = new StepShape_Array1OfOrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Move__SWIG_0(swigCPtr, StepShape_Array1OfOrientedClosedShell.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper is created as owning its pointer, not as a view with this array as parent,
  /// and each call yields a new wrapper object.
  /// </summary>
  public StepShape_OrientedClosedShell ChangeFirst() {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_OrientedClosedShell ChangeLast() {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex must lie between Lower() and Upper(). An error raised natively is rethrown here as a
  /// managed exception by the pending-exception check.
  /// </summary>
  public StepShape_OrientedClosedShell Value(int theIndex) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_OrientedClosedShell ChangeValue(int theIndex) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed as its Standard_Transient native pointer and stored at theIndex.
  /// </summary>
  public void SetValue(int theIndex, StepShape_OrientedClosedShell theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the index range on the native side. Read Lower() and Upper() again before indexing
  /// with the old bounds.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is passed to the native Resize, which decides whether existing elements are kept
  /// within the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
}
