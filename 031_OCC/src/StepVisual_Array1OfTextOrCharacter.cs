/*
 * Wraps a native array of StepVisual_TextOrCharacter values that the C# object reaches through a
 * HandleRef. Every method passes swigCPtr to a matching OCCwrapCSharpPINVOKE entry point, then
 * checks SWIGPendingException.Pending so a native error surfaces as a C# exception. The second
 * class wraps a native iterator over the same array, and GetEnumerator hands one out so foreach
 * and elementsAsList can walk the elements. swigCMemOwn decides whether Dispose deletes the native
 * object, and element accessors return non-owning wrappers that keep a reference to the wrapper
 * that produced them.
 */
namespace OCC {
namespace StepVisual {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using OCC.SWIG;

public class StepVisual_Array1OfTextOrCharacter : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_TextOrCharacter> {
  /// <summary>
  /// Native address paired with this wrapper; the HandleRef keeps the wrapper reachable during a
  /// P/Invoke call, and Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; Dispose clears it before deleting so the
  /// delete can run only once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
  /// while this wrapper lives.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Wraps an existing native pointer; every public constructor below funnels into this one with
  /// cMemoryOwn true.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// The Parent argument is kept only when cMemoryOwn is false; an owning wrapper ignores it.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive a null handle instead of the C#
  /// side throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfTextOrCharacter obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer, so an owned native array is still deleted if the caller never
  /// disposes it.
  /// </summary>
  ~StepVisual_Array1OfTextOrCharacter() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises a user Dispose against the finalizer, and the zero-handle check makes
  /// repeated calls no-ops; a non-owning wrapper only forgets its pointer without deleting
  /// anything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfTextOrCharacter(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a fresh native iterator over this array, so separate loops do not share a
  /// position.
  /// </summary>
  public System.Collections.Generic.IEnumerator<StepVisual_TextOrCharacter> GetEnumerator() {
    return new StepVisual_Array1OfTextOrCharacter_Iterator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepVisual_Array1OfTextOrCharacter_Iterator(this);
  }
  /// <summary>
  /// Builds a new List on every read by running the iterator; each element is a non-owning wrapper
  /// whose parent is the iterator that yielded it.
  /// </summary>
  public System.Collections.Generic.List<StepVisual_TextOrCharacter> elementsAsList {
    get {
      System.Collections.Generic.List<StepVisual_TextOrCharacter> tmp = new System.Collections.Generic.List<StepVisual_TextOrCharacter>();
      foreach (StepVisual_TextOrCharacter val in this)
        tmp.Add(val);
      return tmp;
    }
  }

  /// <summary>
  /// Creates and owns a new native array; the pending-exception check follows because the native
  /// constructor reports failures that way.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter() : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTextOrCharacter__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are passed straight through; with NCollection_Array1 they are inclusive, so theLower 1
  /// and theUpper 3 give three slots.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTextOrCharacter__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the bounds constructor but also passes a native allocator pointer; a null theAlloc
  /// reaches native code as a zero pointer.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TextOrCharacter_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTextOrCharacter__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TextOrCharacter_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the array over existing elements starting at theBegin, and theUseBuffer is forwarded
  /// unchanged to the native constructor.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter(StepVisual_TextOrCharacter theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTextOrCharacter__SWIG_3(StepVisual_TextOrCharacter.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfTextOrCharacter(StepVisual_TextOrCharacter theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTextOrCharacter__SWIG_4(StepVisual_TextOrCharacter.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the new native array comes from theOther and is owned by the new wrapper,
  /// independent of theOther's ownership.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter(StepVisual_Array1OfTextOrCharacter theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTextOrCharacter__SWIG_5(StepVisual_Array1OfTextOrCharacter.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a single value to the native Init, which fills the array with it.
  /// </summary>
  public void Init(StepVisual_TextOrCharacter theValue) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Init(swigCPtr, StepVisual_TextOrCharacter.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length both come from native code, with no arithmetic on the C# side.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are the current index bounds; valid indices for Value, ChangeValue and
  /// SetValue run from Lower to Upper.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the pointer returned by native Assign without owning it and keeps this as
  /// parent, so disposing it never deletes a native array.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter Assign(StepVisual_Array1OfTextOrCharacter theOther) {
    StepVisual_Array1OfTextOrCharacter ret = new StepVisual_Array1OfTextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Assign(swigCPtr, StepVisual_Array1OfTextOrCharacter.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Assign, the returned wrapper does not own its native object and holds this wrapper as
  /// parent.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter Move(StepVisual_Array1OfTextOrCharacter theOther) {
    StepVisual_Array1OfTextOrCharacter ret = new StepVisual_Array1OfTextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Move__SWIG_0(swigCPtr, StepVisual_Array1OfTextOrCharacter.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst and ChangeLast return non-owning wrappers with this array as parent, so the
  /// finalizer cannot delete the array while they are referenced; an explicit Dispose is not held
  /// back.
  /// </summary>
  public StepVisual_TextOrCharacter ChangeFirst() {
    StepVisual_TextOrCharacter ret = new StepVisual_TextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_TextOrCharacter ChangeLast() {
    StepVisual_TextOrCharacter ret = new StepVisual_TextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a new non-owning wrapper; index checking is left to native code, and a native
  /// error arrives through the pending-exception check.
  /// </summary>
  public StepVisual_TextOrCharacter Value(int theIndex) {
    StepVisual_TextOrCharacter ret = new StepVisual_TextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_TextOrCharacter ChangeValue(int theIndex) {
    StepVisual_TextOrCharacter ret = new StepVisual_TextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the item's native pointer, so a null theItem reaches native code as a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_TextOrCharacter theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_SetValue(swigCPtr, theIndex, StepVisual_TextOrCharacter.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UpdateLowerBound and UpdateUpperBound forward one new bound to native code.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData tells native Resize whether to carry existing elements into the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}

#region Dispose-Iterator class

namespace OCC
{
   namespace StepVisual
   {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using OCC.SWIG;

/// <summary>
/// Adapts the native More, Next and Value calls to IEnumerator, and owns the native iterator it
/// creates.
/// </summary>
public class StepVisual_Array1OfTextOrCharacter_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<StepVisual_TextOrCharacter> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public StepVisual_Array1OfTextOrCharacter_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public StepVisual_Array1OfTextOrCharacter_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfTextOrCharacter_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfTextOrCharacter_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfTextOrCharacter_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native iterator already stands on the first element, so the first MoveNext must test More
  /// without calling Next.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// With two elements, the calls go More true, then Next and More true, then Next and More false;
  /// an empty array returns false on the first call.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Reset always throws, so a new pass needs a new enumerator from GetEnumerator.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    throw new System.InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Obsolete-as-error blocks direct calls on this class, but foreach reaches these members through
  /// the IEnumerator interface that GetEnumerator returns.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current
  {
    get
    {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /// <summary>
  /// Reading before the first MoveNext throws; afterwards each read builds a new wrapper through
  /// Value.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepVisual_TextOrCharacter Current
  {
    get
    {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  /// <summary>
  /// Non-obsolete way to read the current element; it skips the pre-first check that Current makes.
  /// </summary>
  public StepVisual_TextOrCharacter value {
    get {
      return Value();
    }
  }
  /// <summary>
  /// Creates and owns a native iterator over arg0; this wrapper does not hold arg0 as parent.
  /// </summary>
  public StepVisual_Array1OfTextOrCharacter_Iterator(StepVisual_Array1OfTextOrCharacter arg0) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTextOrCharacter_Iterator(StepVisual_Array1OfTextOrCharacter.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper whose parent is this iterator, not the array.
  /// </summary>
  public StepVisual_TextOrCharacter Value() {
    StepVisual_TextOrCharacter ret = new StepVisual_TextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Iterator_Value(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_TextOrCharacter ChangeValue() {
    StepVisual_TextOrCharacter ret = new StepVisual_TextOrCharacter(OCCwrapCSharpPINVOKE.StepVisual_Array1OfTextOrCharacter_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}

#endregion Dispose-Iterator class
