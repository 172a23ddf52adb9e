/*
 * Wraps a native array of oriented edges for C#. Each operation is one P/Invoke call, after which
 * any pending native exception is rethrown. Each wrapper holds a handle to its native object and a
 * flag saying whether it must delete that object. Wrappers that do not own their memory keep a
 * reference to the parent object they came from. Enumeration goes through a companion iterator
 * class that wraps a native iterator; foreach and elementsAsList both drive it through More, Next
 * and Value.
 */
using OCC.Standard;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using OCC.SWIG;
namespace OCC.StepShape {
  public class StepShape_Array1OfOrientedEdge : IEnumerable<StepShape_OrientedEdge>, IEnumerable, IDisposable {
    /// <summary>
    /// Native pointer wrapped in a HandleRef, which keeps this wrapper from being collected while a
    /// P/Invoke call that receives it is still running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native array; cleared inside Dispose before the delete, so
    /// the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers: holds the owning object so it stays reachable as long as
    /// this wrapper does.
    /// </summary>
    protected object swigParent;
    
    public StepShape_Array1OfOrientedEdge(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The parent is stored only when cMemoryOwn is false; an owning wrapper needs no parent to
    /// keep its memory alive.
    /// </summary>
    public StepShape_Array1OfOrientedEdge(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    /// managed NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(StepShape_Array1OfOrientedEdge obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs the same path as an explicit Dispose, so an owned array is freed even if
    /// the caller forgets.
    /// </summary>
    ~StepShape_Array1OfOrientedEdge() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock stops the finalizer and a user call from deleting the same native object twice.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfOrientedEdge(swigCPtr);
          }
          // The handle is zeroed even for non-owning wrappers, so later calls on this object pass
          // a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs whether or not a handle was released, so a disposed object is not finalized again.
        global::System.GC.SuppressFinalize(this);
      }
    }

    public IEnumerator<StepShape_OrientedEdge> GetEnumerator() {
          // Each call creates a new native iterator bound to this array, so separate foreach loops
          // do not share a position.
          return new StepShape_Array1OfOrientedEdge_Iterator(this);
        }
    IEnumerator IEnumerable.GetEnumerator() {
      return new StepShape_Array1OfOrientedEdge_Iterator(this);
    }
    /// <summary>
    /// Each read walks the whole array through the iterator and returns a new List; adding to or
    /// removing from that list leaves the native array unchanged.
    /// </summary>
    public List<StepShape_OrientedEdge> elementsAsList {
      get {
        List<StepShape_OrientedEdge> result = new List<StepShape_OrientedEdge>();
        foreach (StepShape_OrientedEdge element in this) {
          result.Add(element);
        }
        return result;
      }
    }
    
    /// <summary>
    /// Owning wrapper over a natively built array; the pending-exception check turns a native
    /// construction failure into a C# exception.
    /// </summary>
    public StepShape_Array1OfOrientedEdge() : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owned array with the given lower and upper index bounds, which Lower and Upper
    /// later report.
    /// </summary>
    public StepShape_Array1OfOrientedEdge(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_1(theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the bounds constructor, but the native array is also handed the given allocator object.
    /// </summary>
    public StepShape_Array1OfOrientedEdge(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_OrientedEdge_t_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_OrientedEdge_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theBegin is passed through Standard_Transient.getCPtr, so a null edge arrives natively as a
    /// null pointer; theUseBuffer is forwarded unchanged.
    /// </summary>
    public StepShape_Array1OfOrientedEdge(StepShape_OrientedEdge theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_3(Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepShape_Array1OfOrientedEdge(StepShape_OrientedEdge theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_4(Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor; a null theOther becomes a zero pointer through getCPtr.
    /// </summary>
    public StepShape_Array1OfOrientedEdge(StepShape_Array1OfOrientedEdge theOther) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_5(StepShape_Array1OfOrientedEdge.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The edge is passed by native pointer, so the array receives the native object itself, not a
    /// managed copy.
    /// </summary>
    public void Init(StepShape_OrientedEdge theValue) {
      OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Init(swigCPtr, Standard_Transient.getCPtr(theValue));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Size and Length are separate native calls; this wrapper does not derive either one from
    /// Lower and Upper.
    /// </summary>
    public int Size() {
      int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Size(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_IsEmpty(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Lower() {
      int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Lower(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Upper(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result wraps the pointer returned by the native call as non-owning, with this array as
    /// parent, so disposing the result does not free any native memory.
    /// </summary>
    public StepShape_Array1OfOrientedEdge Assign(StepShape_Array1OfOrientedEdge theOther) {
      StepShape_Array1OfOrientedEdge ret = new StepShape_Array1OfOrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Assign(swigCPtr, StepShape_Array1OfOrientedEdge.getCPtr(theOther)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same ownership rule as Assign: the returned wrapper does not own its pointer and keeps this
    /// array reachable.
    /// </summary>
    public StepShape_Array1OfOrientedEdge Move(StepShape_Array1OfOrientedEdge theOther) {
      StepShape_Array1OfOrientedEdge ret = new StepShape_Array1OfOrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Move__SWIG_0(swigCPtr, StepShape_Array1OfOrientedEdge.getCPtr(theOther)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepShape_OrientedEdge ChangeFirst() {
      // Unlike the Assign and Move results, the returned edge wrapper is marked as owning its
      // pointer.
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_ChangeFirst(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepShape_OrientedEdge ChangeLast() {
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_ChangeLast(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theIndex is passed through unchanged; this wrapper does no bounds check of its own, so any
    /// range check is left to the native side.
    /// </summary>
    public StepShape_OrientedEdge Value(int theIndex) {
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Value(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepShape_OrientedEdge ChangeValue(int theIndex) {
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_ChangeValue(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the native pointer of theItem; a null theItem arrives as a zero pointer.
    /// </summary>
    public void SetValue(int theIndex, StepShape_OrientedEdge theItem) {
      OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes only the lower bound; the upper bound is set separately through UpdateUpperBound.
    /// </summary>
    public void UpdateLowerBound(int theLower) {
      OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_UpdateLowerBound(swigCPtr, theLower);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void UpdateUpperBound(int theUpper) {
      OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_UpdateUpperBound(swigCPtr, theUpper);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theToCopyData is forwarded as is; this wrapper itself copies nothing between the old and new
    /// bounds.
    /// </summary>
    public void Resize(int theLower, int theUpper, bool theToCopyData) {
      OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Resize(swigCPtr, theLower, theUpper, theToCopyData);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Result comes straight from the native array; the managed swigCMemOwn flag plays no part in
    /// it.
    /// </summary>
    public bool IsDeletable() {
      bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_IsDeletable(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Adapts the native More/Next/Value iterator to IEnumerator; it is created by GetEnumerator and
  /// owns its native iterator.
  /// </summary>
  public class StepShape_Array1OfOrientedEdge_Iterator : IEnumerator<StepShape_OrientedEdge>, IDisposable, IEnumerator {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    /// <summary>
    /// True until the first MoveNext, which reads More without calling Next; so after n MoveNext
    /// calls, Next has run n-1 times.
    /// </summary>
    private bool myIsPreFirst = true;
    
    public StepShape_Array1OfOrientedEdge_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepShape_Array1OfOrientedEdge_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(StepShape_Array1OfOrientedEdge_Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepShape_Array1OfOrientedEdge_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfOrientedEdge_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Marked obsolete with error set to true, so a direct call on this class does not compile;
    /// foreach still reaches it through the interface.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      // The first step only clears the flag, which treats the iterator's starting position as the
      // first element.
      if(myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      } else {
        Next();
        return More();
      }
    }

    /// <summary>
    /// Restart is not supported; a new enumerator from GetEnumerator starts over instead.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
      throw new InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// Throws before the first MoveNext; after that it returns Value with no check that More is
    /// still true.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    object IEnumerator.Current {
      get {
        if(myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        } else {
          return Value();
        }
      }
    }
    /// <summary>
    /// Typed form of Current with the same pre-first check.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public StepShape_OrientedEdge Current {
      get {
        if(myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }
    /// <summary>
    /// Calls Value directly, without the pre-first check that Current performs.
    /// </summary>
    public StepShape_OrientedEdge value {
      get {
        return Value();
      }
    }
    /// <summary>
    /// Builds an owned native iterator over arg0; a null array is passed as a zero pointer.
    /// </summary>
    public StepShape_Array1OfOrientedEdge_Iterator(StepShape_Array1OfOrientedEdge arg0) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge_Iterator(StepShape_Array1OfOrientedEdge.getCPtr(arg0)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Iterator_More(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Iterator_Next(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a new owning wrapper around the element pointer, so two reads give two
    /// distinct C# objects.
    /// </summary>
    public StepShape_OrientedEdge Value() {
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Iterator_Value(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same wrapping as Value, but the pointer comes from the native ChangeValue call.
    /// </summary>
    public StepShape_OrientedEdge ChangeValue() {
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Iterator_ChangeValue(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
