/*
 * Wraps a native array of StepShape_Face handles as a managed collection, passing every member
 * call to OCCwrapCSharpPINVOKE with the stored swigCPtr handle. Each native call is followed by a
 * check for a pending native exception, which is rethrown so that failures appear in the calling
 * method. The public constructors create arrays that own their native memory and free it in
 * Dispose. The wrappers returned by Assign and Move only borrow the native memory and keep this
 * instance alive through swigParent. foreach and elementsAsList walk the elements through
 * StepShape_Array1OfFace_Iterator.
 */
namespace OCC.StepShape {

using System;
using System.Runtime.InteropServices;

public class StepShape_Array1OfFace : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepShape_Face>
    , global::System.Collections.IEnumerable
 {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper so the garbage collector keeps the
  /// wrapper alive during any P/Invoke call that uses it; it becomes a zero pointer after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls the native delete; a false value means the native memory belongs
  /// to some other object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Filled only when the wrapper does not own its pointer, so the owning object cannot be
  /// collected while the borrowed pointer is still in use.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Takes over the given native pointer; ownership of the native memory follows cMemoryOwn.
  /// </summary>
  public StepShape_Array1OfFace(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  // Parent-owned constructor: doesn't own the C++ memory; stores parent reference to prevent GC
  public StepShape_Array1OfFace(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // With cMemoryOwn true the wrapper frees its own memory, so no parent is stored.
    if(!cMemoryOwn){
     swigParent = Parent;
    }
  }
  
  /// <summary>
  /// Null becomes a zero handle, which native code receives as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfFace obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  

  /// <summary>
  /// The finalizer reuses Dispose, so Dispose must also work when called after the handle was
  /// already cleared.
  /// </summary>
  ~StepShape_Array1OfFace() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking keeps a finalizer run and an explicit Dispose from deleting the native array at the
    // same time.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Resetting ownership before the delete prevents a second Dispose from deleting the same
          // native array again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfFace(swigCPtr);
        }
        // With the handle zeroed, repeated Dispose calls do nothing; other members called later
        // hand the zero pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }


  public global::System.Collections.Generic.IEnumerator<StepShape_Face> GetEnumerator()
  {
    // Every call starts a new native iterator, so concurrent enumerations do not disturb one
    // another's position.
    return new StepShape_Array1OfFace_Iterator(this);
  }

  global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new StepShape_Array1OfFace_Iterator(this);
  }

    /// <summary>
    /// Returns a list of all elements. For large datasets, consider using the direct iterator API for better performance.

    /// </summary>
    public global::System.Collections.Generic.List<StepShape_Face> elementsAsList {
        get {
            // Walks the whole array through a new iterator, wrapping each element in its own
            // StepShape_Face; for an empty array the loop body never runs and the list is empty.
            global::System.Collections.Generic.List<StepShape_Face> rc = new global::System.Collections.Generic.List<StepShape_Face>();
            foreach(var e in this) {
                rc.Add(e);
            }
            return rc;
        }
    }

  public StepShape_Array1OfFace() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFace__SWIG_0(), true) {
    // Any exception recorded during the native construction is thrown here, before the new wrapper
    // can be used; all later native calls are checked the same way.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds are forwarded as given; checking them is left to the native constructor.
  /// </summary>
  public StepShape_Array1OfFace(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFace__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator wrapper is turned into a raw pointer by its getCPtr, so null becomes a null
  /// pointer.
  /// </summary>
  public StepShape_Array1OfFace(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_Face_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFace__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_Face_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as a raw native pointer through Standard_Transient.getCPtr; theUseBuffer is
  /// forwarded untouched.
  /// </summary>
  public StepShape_Array1OfFace(StepShape_Face theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFace__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfFace(StepShape_Face theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFace__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separately owned native array from theOther; a null theOther is sent as a null
  /// pointer.
  /// </summary>
  public StepShape_Array1OfFace(StepShape_Array1OfFace theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFace__SWIG_5(StepShape_Array1OfFace.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_Face theValue) {
    // One value is passed for the whole array, converted through Standard_Transient.getCPtr like
    // the other element arguments.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Length is a separate native query from Size; nothing here ties the two results together.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfFace Assign(StepShape_Array1OfFace theOther) {
    // The result borrows its native pointer and holds this array as its parent, so disposing it
    // frees nothing and this array outlives it.
    StepShape_Array1OfFace ret = new StepShape_Array1OfFace(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Assign(swigCPtr, StepShape_Array1OfFace.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfFace Move(StepShape_Array1OfFace theOther) {
    // The result has the same ownership as the one from Assign: it borrows the native pointer and
    // keeps this array as its parent.
    StepShape_Array1OfFace ret = new StepShape_Array1OfFace(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Move__SWIG_0(swigCPtr, StepShape_Array1OfFace.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Face ChangeFirst() {
    // Each call wraps the returned pointer in a fresh StepShape_Face built with cMemoryOwn true,
    // so repeated calls give separate managed objects.
    StepShape_Face ret = new StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Face ChangeLast() {
    StepShape_Face ret = new StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Face Value(int theIndex) {
    // No managed range check is made on theIndex; an invalid index is reported, if at all, by the
    // native call through the pending-exception check.
    StepShape_Face ret = new StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Face ChangeValue(int theIndex) {
    StepShape_Face ret = new StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, StepShape_Face theItem) {
    // A null theItem is converted by Standard_Transient.getCPtr into a null native pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    // The new bound is passed on as given; the native side decides how the existing elements are
    // affected.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // theToCopyData is forwarded as given; whether the old contents are kept is decided natively.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    // The answer comes from the native array.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFace_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
