/*
 * Wraps a native array of datum reference modifiers for .NET. Each wrapper holds a handle to a
 * native object, and each member forwards to a native entry point through the PINVOKE class, then
 * rethrows any exception the native side left pending. Ownership decides cleanup: wrappers built
 * with cMemoryOwn true delete their native object on Dispose or finalization. Non-owning results
 * from Assign, Move and the Change methods keep their parent wrapper alive instead. Enumeration
 * creates an owning native iterator over the array, and its More, Next and Value calls are adapted
 * to the IEnumerator MoveNext and Current protocol.
 */
namespace OCC.StepDimTol
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;


public class StepDimTol_Array1OfDatumReferenceModifier : IEnumerable<StepDimTol_DatumReferenceModifier>
    , IDisposable
{
  /// <summary>
  /// Native pointer paired with this wrapper and handed to every native call. Dispose zeroes it, so
  /// any call made after Dispose passes a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. The reference keeps the wrapper that produced the pointer
  /// reachable, so that wrapper is not finalized and its native object deleted while this view is
  /// still in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer without a parent. With cMemoryOwn true, the new wrapper takes
  /// over deleting it.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the wrapper does not own the pointer, because an owning wrapper
  /// needs no one else kept alive.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier(IntPtr cPtr, bool cMemoryOwn, object Parent) 
  {

    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches the native call as a zero pointer
  /// instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReferenceModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs the same cleanup as an explicit Dispose for wrappers that were never
  /// disposed.
  /// </summary>
  ~StepDimTol_Array1OfDatumReferenceModifier() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once: after the first call the handle is zero and the body skips
  /// deletion. A non-owning wrapper only drops its handle and leaves the native array alone.
  /// SuppressFinalize runs on every call, so an explicit Dispose stops the finalizer from running
  /// later.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReferenceModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Each call creates a new native iterator positioned at the start. The iterator wrapper owns it
  /// and deletes it on Dispose, which foreach calls when the loop ends.
  /// </summary>
  public IEnumerator<StepDimTol_DatumReferenceModifier> GetEnumerator()
  {
    return new StepDimTol_Array1OfDatumReferenceModifier_Iterator(this);
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
    return new StepDimTol_Array1OfDatumReferenceModifier_Iterator(this);
  }
  /// <summary>
  /// Builds a new List on every read by walking the array once through the iterator. Each element
  /// is an owning wrapper from the iterator's Value, so disposing a list item deletes the native
  /// object it holds.
  /// </summary>
  public List<StepDimTol_DatumReferenceModifier> elementsAsList {
    get
    {
        List<StepDimTol_DatumReferenceModifier> elts = new List<StepDimTol_DatumReferenceModifier>();
        foreach (StepDimTol_DatumReferenceModifier elt in this)
          elts.Add(elt);
        return elts;
    }
  }

  /// <summary>
  /// Every native call is followed by the same check. If the native side recorded an exception
  /// during the call, it is retrieved and thrown here as a .NET exception, so callers see the
  /// failure at the call that caused it.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceModifier__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are passed through unchanged, and the new wrapper owns the resulting
  /// native array.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceModifier__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAlloc is passed as its raw handle; a null allocator becomes a zero handle through getCPtr.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceModifier_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceModifier__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceModifier_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This constructor and the next both pass theBegin as a raw native handle, with a null theBegin
  /// becoming a zero handle. The array built is owned by the new wrapper.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier(StepDimTol_DatumReferenceModifier theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceModifier__SWIG_3(StepDimTol_DatumReferenceModifier.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_Array1OfDatumReferenceModifier(StepDimTol_DatumReferenceModifier theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceModifier__SWIG_4(StepDimTol_DatumReferenceModifier.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning native array from theOther's handle. A null or already disposed theOther
  /// is passed as a zero handle.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier(StepDimTol_Array1OfDatumReferenceModifier theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceModifier__SWIG_5(StepDimTol_Array1OfDatumReferenceModifier.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepDimTol_DatumReferenceModifier theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Init(swigCPtr, StepDimTol_DatumReferenceModifier.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length, IsEmpty, Lower and Upper each read one value from the native array per call.
  /// Nothing is cached on the .NET side, so the results reflect a Resize or bound update at once.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, with this as parent, around the pointer the native assignment
  /// returns. Disposing the result never deletes native memory, and holding it keeps this array
  /// reachable.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier Assign(StepDimTol_Array1OfDatumReferenceModifier theOther) {
    StepDimTol_Array1OfDatumReferenceModifier ret = new StepDimTol_Array1OfDatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Assign(swigCPtr, StepDimTol_Array1OfDatumReferenceModifier.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Assign: the result borrows the returned pointer and keeps this wrapper
  /// alive, while theOther is passed by handle only.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier Move(StepDimTol_Array1OfDatumReferenceModifier theOther) {
    StepDimTol_Array1OfDatumReferenceModifier ret = new StepDimTol_Array1OfDatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Move__SWIG_0(swigCPtr, StepDimTol_Array1OfDatumReferenceModifier.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper does not own its pointer and has this array as parent. The pointer comes
  /// from this array's native object, which the parent link keeps from being deleted by
  /// finalization. ChangeLast follows the same pattern.
  /// </summary>
  public StepDimTol_DatumReferenceModifier.CRef ChangeFirst() {
    StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new StepDimTol_DatumReferenceModifier.CRef(ret);
  }

  public StepDimTol_DatumReferenceModifier.CRef ChangeLast() {
    StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new StepDimTol_DatumReferenceModifier.CRef(ret);
  }

  /// <summary>
  /// Unlike ChangeValue, the element wrapper here owns the pointer returned for theIndex and
  /// deletes it on Dispose. It has no parent link.
  /// </summary>
  public StepDimTol_DatumReferenceModifier Value(int theIndex) {
    StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning, parent-linked element wrapped in a CRef, in contrast to the owning
  /// wrapper from Value.
  /// </summary>
  public StepDimTol_DatumReferenceModifier.CRef ChangeValue(int theIndex) {
    StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new StepDimTol_DatumReferenceModifier.CRef(ret);
  }

  /// <summary>
  /// theItem is passed by handle, so a null theItem reaches the native call as a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_DatumReferenceModifier theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_SetValue(swigCPtr, theIndex, StepDimTol_DatumReferenceModifier.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The .NET wrapper keeps no copy of the bounds, so Lower and Upper read the updated values on
  /// their next call.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower, theUpper and theToCopyData are passed straight through. Element wrappers taken
  /// earlier from the Change methods keep the pointers they were built with.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports a flag kept by the native array. The wrapper's own cleanup is governed by swigCMemOwn,
  /// not by this value.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Adapts the native iterator's More, Next and Value calls to IEnumerator so that foreach works
/// over the array.
/// </summary>
public class StepDimTol_Array1OfDatumReferenceModifier_Iterator : IEnumerator<StepDimTol_DatumReferenceModifier>
    , IDisposable
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext. The native iterator already stands on the first element, so the
  /// first MoveNext must not call Next.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepDimTol_Array1OfDatumReferenceModifier_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepDimTol_Array1OfDatumReferenceModifier_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) 
  {

    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReferenceModifier_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfDatumReferenceModifier_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReferenceModifier_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
    /// <summary>
    /// Marking this obsolete as an error makes direct calls on this type a compile error, while
    /// callers going through IEnumerator, such as foreach, are unaffected. Trace for two elements:
    /// the first call clears myIsPreFirst and returns More(), which is true. The second calls Next
    /// and returns true, and the third calls Next and returns false.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext()
    {
      if (myIsPreFirst)
      {
       myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void  Reset()
    {
      throw new InvalidOperationException("Not implemented");
    }
    
    [Obsolete("Internal method for IEnumerator interface.", true)]
    object System.Collections.IEnumerator.Current
    {
      get
	{
	  // Before the first MoveNext, no More check has run, so reading the element is refused.
	  if (myIsPreFirst)
	    throw new InvalidOperationException("Enumerator at invalid position");
	  return Value();
	}
    }
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public StepDimTol_DatumReferenceModifier Current
    {
      get
	{
	  if (myIsPreFirst)
	    throw new InvalidOperationException("Enumerator at invalid position");
	  return Value();
	}
    }

  /// <summary>
  /// Non-obsolete accessor to the current element. Unlike Current, it does not check myIsPreFirst,
  /// so it reads wherever the native iterator stands.
  /// </summary>
  public StepDimTol_DatumReferenceModifier value {
    get
    {
        return Value();
    }
  }

  /// <summary>
  /// Creates and owns a native iterator over arg0's native array. arg0 is passed only by handle,
  /// and no parent link to it is kept.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier_Iterator(StepDimTol_Array1OfDatumReferenceModifier arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceModifier_Iterator(StepDimTol_Array1OfDatumReferenceModifier.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so every enumerated element is disposed or finalized
  /// separately.
  /// </summary>
  public StepDimTol_DatumReferenceModifier Value() {
    StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper is non-owning and linked to this iterator, which stays reachable as long
  /// as the returned CRef's element does.
  /// </summary>
  public StepDimTol_DatumReferenceModifier.CRef ChangeValue() {
    StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceModifier_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new StepDimTol_DatumReferenceModifier.CRef(ret);
  }

}

}
