/*
 * Wraps a native one-dimensional array of StepDimTol_DatumSystemOrReference values behind a
 * pointer handle. The array operations are passed on to matching OCCwrapCSharpPINVOKE entry
 * points, and any exception the native layer leaves pending is rethrown. swigCMemOwn tracks
 * whether this wrapper owns the native object. Constructors that create a new native array take
 * ownership. Assign, Move and the Change accessors build non-owning wrappers that keep this
 * instance as their parent. Enumeration goes through
 * StepDimTol_Array1OfDatumSystemOrReference_Iterator, which elementsAsList drives with foreach.
 * Dispose, called directly or from the finalizer, frees an owned native array at most once.
 */
namespace OCC.StepDimTol {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance is a thin managed shell around one native pointer, and the class is enumerable so
/// it can be used in foreach and LINQ.
/// </summary>
public class StepDimTol_Array1OfDatumSystemOrReference : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepDimTol_DatumSystemOrReference>
{
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for
  /// the length of a native call that receives the handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. When false, some other owner is responsible for
  /// it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the object this non-owning wrapper came from, so that object stays
  /// reachable as long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will free it.
  /// </summary>
  public StepDimTol_Array1OfDatumSystemOrReference(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepDimTol_Array1OfDatumSystemOrReference(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers, because an owning wrapper controls its own
    // native lifetime.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_Array1OfDatumSystemOrReference obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an undisposed owned array is still freed when the garbage
  /// collector finalizes the wrapper.
  /// </summary>
  ~StepDimTol_Array1OfDatumSystemOrReference() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls take turns, so the native delete cannot run twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete, so a repeated Dispose sees false and skips it.
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumSystemOrReference(swigCPtr);
      }
      // The handle is zeroed even for non-owning wrappers, so this wrapper no longer points at the
      // native object after disposal.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // Once disposed, the finalizer has nothing left to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator over this array, so separate foreach loops do not
  /// share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepDimTol_DatumSystemOrReference> GetEnumerator() {
    return new StepDimTol_Array1OfDatumSystemOrReference_Iterator(this);
  }

  /// <summary>
  /// The non-generic IEnumerable path builds the same iterator type as the generic one.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepDimTol_Array1OfDatumSystemOrReference_Iterator(this);
  }

  /// <summary>
  /// Type-safe conversion to C# list using foreach. Expensive.
  /// </summary>
  public global::System.Collections.Generic.List<StepDimTol_DatumSystemOrReference> elementsAsList
  {
    get {
      // The list is built by a full pass through the native iterator, one element wrapper per
      // position. foreach disposes the iterator when the pass ends.
      var ret = new global::System.Collections.Generic.List<StepDimTol_DatumSystemOrReference>();
      foreach (var v in this)
        ret.Add(v);
      return ret;
    }
  }

  /// <summary>
  /// Each constructor first runs the pointer constructor with ownership true, then checks whether
  /// the native constructor left an exception pending.
  /// </summary>
  public StepDimTol_Array1OfDatumSystemOrReference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumSystemOrReference__SWIG_0(), true) {
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  public StepDimTol_Array1OfDatumSystemOrReference(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumSystemOrReference__SWIG_1(theLower, theUpper), true) {
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  /// <summary>
  /// theAlloc is converted with its own getCPtr, so a null allocator wrapper reaches native code as
  /// a null pointer.
  /// </summary>
  public StepDimTol_Array1OfDatumSystemOrReference(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumSystemOrReference_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumSystemOrReference__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumSystemOrReference_t.getCPtr(theAlloc), theLower, theUpper), true) {
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  /// <summary>
  /// theBegin is sent as a native pointer to the first element, together with the bounds and
  /// theUseBuffer.
  /// </summary>
  public StepDimTol_Array1OfDatumSystemOrReference(StepDimTol_DatumSystemOrReference theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumSystemOrReference__SWIG_3(StepDimTol_DatumSystemOrReference.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  public StepDimTol_Array1OfDatumSystemOrReference(StepDimTol_DatumSystemOrReference theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumSystemOrReference__SWIG_4(StepDimTol_DatumSystemOrReference.getCPtr(theBegin), theLower, theUpper), true) {
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  /// <summary>
  /// This constructor is handed the native pointer of theOther, and the new wrapper owns the native
  /// array it gets back.
  /// </summary>
  public StepDimTol_Array1OfDatumSystemOrReference(StepDimTol_Array1OfDatumSystemOrReference theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumSystemOrReference__SWIG_5(StepDimTol_Array1OfDatumSystemOrReference.getCPtr(theOther)), true) {
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }
/// <summary>
/// theValue goes through getCPtr, so a null argument reaches native code as a null pointer.
/// </summary>
public void Init(StepDimTol_DatumSystemOrReference theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Init(swigCPtr, StepDimTol_DatumSystemOrReference.getCPtr(theValue));
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  /// <summary>
  /// Size and Length each query the native side on every call. Neither is cached here.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Size(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

	public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Length(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_IsEmpty(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Lower(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Upper(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public StepDimTol_Array1OfDatumSystemOrReference Assign(StepDimTol_Array1OfDatumSystemOrReference theOther) {
    // The returned wrapper does not own its native pointer and keeps this array as parent.
    // Disposing it therefore never frees native memory.
    StepDimTol_Array1OfDatumSystemOrReference ret = new StepDimTol_Array1OfDatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Assign(swigCPtr, StepDimTol_Array1OfDatumSystemOrReference.getCPtr(theOther)), false, this);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public StepDimTol_Array1OfDatumSystemOrReference Move(StepDimTol_Array1OfDatumSystemOrReference theOther) {
    // Move wraps its result the same way as Assign: not owning, with this as parent.
    StepDimTol_Array1OfDatumSystemOrReference ret = new StepDimTol_Array1OfDatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Move__SWIG_0(swigCPtr, StepDimTol_Array1OfDatumSystemOrReference.getCPtr(theOther)), false, this);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public StepDimTol_DatumSystemOrReference.CRef ChangeFirst() {
    // The element wrapper does not own its pointer and keeps this array alive as parent. It is
    // then wrapped in CRef before it is returned.
    StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_ChangeFirst(swigCPtr), false, this);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return new StepDimTol_DatumSystemOrReference.CRef(ret);
  }

  public StepDimTol_DatumSystemOrReference.CRef ChangeLast() {
    StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_ChangeLast(swigCPtr), false, this);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return new StepDimTol_DatumSystemOrReference.CRef(ret);
  }

  public StepDimTol_DatumSystemOrReference Value(int theIndex) {
    // Unlike ChangeValue, Value passes true as the ownership flag and sets no parent.
    StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Value(swigCPtr, theIndex), true);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

  public StepDimTol_DatumSystemOrReference.CRef ChangeValue(int theIndex) {
    // The element is wrapped without ownership and with this as parent, and then wrapped in CRef,
    // the same way as ChangeFirst and ChangeLast.
    StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_ChangeValue(swigCPtr, theIndex), false, this);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return new StepDimTol_DatumSystemOrReference.CRef(ret);
  }

  public void SetValue(int theIndex, StepDimTol_DatumSystemOrReference theItem) {
    // theIndex goes to the native side unchanged, and the new item goes through getCPtr. A null
    // item becomes a null pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_SetValue(swigCPtr, theIndex, StepDimTol_DatumSystemOrReference.getCPtr(theItem));
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  /// <summary>
  /// Only the bound is passed on. Whatever change this makes happens entirely on the native side.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_UpdateLowerBound(swigCPtr, theLower);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_UpdateUpperBound(swigCPtr, theUpper);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  /// <summary>
  /// theToCopyData is passed through with the new bounds and tells the native resize whether to
  /// copy existing data.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_Resize(swigCPtr, theLower, theUpper, theToCopyData);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
  }

  /// <summary>
  /// The answer comes from the native array on each call.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumSystemOrReference_IsDeletable(swigCPtr);
		 var pendingException = OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		 if (pendingException != null) throw pendingException;
    return ret;
  }

}
}
