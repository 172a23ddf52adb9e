/*
 * Wraps a native one-dimensional array of selection entity owners and exposes it to .NET as a
 * disposable, enumerable collection. Each instance holds a handle to native memory and a flag
 * saying whether it must free that memory. Every member forwards to a P/Invoke entry point, then
 * rethrows any exception the native side recorded during the call. Enumeration goes through a
 * companion iterator class that turns the native More/Next/Value protocol into the .NET
 * MoveNext/Current contract.
 */
namespace OCC.AIS {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC;

public class AIS_NArray1OfEntityOwner : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.SelectMgr.SelectMgr_EntityOwner>
 {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the length of each
  /// native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array on Dispose; false for views borrowed from
  /// another wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper for a borrowed view, keeping that owner reachable so the garbage
  /// collector does not finalize it and delete the shared native memory first.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn true the caller hands over responsibility
  /// for deleting it.
  /// </summary>
  public AIS_NArray1OfEntityOwner(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
    /// <summary>
    /// Parent is stored only when the new wrapper does not own the memory, since an owning wrapper
    /// does not depend on anyone else's lifetime.
    /// </summary>
    public AIS_NArray1OfEntityOwner(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_NArray1OfEntityOwner obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an undisposed owning wrapper still releases its
  /// native array when it is collected.
  /// </summary>
  ~AIS_NArray1OfEntityOwner() {
    Dispose();
  }

  /// <summary>
  /// Locks so that an explicit Dispose and the finalizer cannot both delete the same native array.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, which makes repeated Dispose calls do
      // nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later Dispose cannot free the memory
          // a second time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_NArray1OfEntityOwner(swigCPtr);
        }
        // Clearing the handle makes later calls pass a null pointer rather than a dangling one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After disposal the finalizer has nothing left to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each call creates a fresh native iterator that starts before the first element, so separate
    /// foreach loops do not share a position.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<OCC.SelectMgr.SelectMgr_EntityOwner> GetEnumerator() {
        return new AIS_NArray1OfEntityOwner_Iterator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new AIS_NArray1OfEntityOwner_Iterator(this);
    }

    /// <summary>
    /// Builds a new managed list on every read by walking the whole array with the iterator, so
    /// repeated reads cost one native call per element each time.
    /// </summary>
    public global::System.Collections.Generic.List<OCC.SelectMgr.SelectMgr_EntityOwner> elementsAsList {
        get {
            var res = new global::System.Collections.Generic.List<OCC.SelectMgr.SelectMgr_EntityOwner>();
            foreach (var el in this) {
                res.Add(el);
            }
            return res;
        }
    }

 
  /// <summary>
  /// Every constructor below creates a native array, takes ownership of it, and throws right away
  /// if native construction reported an error.
  /// </summary>
  public AIS_NArray1OfEntityOwner() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_NArray1OfEntityOwner__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are the index bounds that Value, SetValue and the bound queries use.
  /// </summary>
  public AIS_NArray1OfEntityOwner(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_NArray1OfEntityOwner__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the bounds constructor, but the native array is created with the given allocator.
  /// </summary>
  public AIS_NArray1OfEntityOwner(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_SelectMgr_EntityOwner_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_NArray1OfEntityOwner__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_SelectMgr_EntityOwner_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps storage that starts at theBegin with the given bounds; theUseBuffer is passed to the
  /// native constructor unchanged.
  /// </summary>
  public AIS_NArray1OfEntityOwner(OCC.SelectMgr.SelectMgr_EntityOwner theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_NArray1OfEntityOwner__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_NArray1OfEntityOwner(OCC.SelectMgr.SelectMgr_EntityOwner theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_NArray1OfEntityOwner__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new, separately owned native array from theOther through the native copy constructor.
  /// </summary>
  public AIS_NArray1OfEntityOwner(AIS_NArray1OfEntityOwner theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_NArray1OfEntityOwner__SWIG_5(AIS_NArray1OfEntityOwner.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theValue to the native Init, which receives the array and that one value.
  /// </summary>
  public void Init(OCC.SelectMgr.SelectMgr_EntityOwner theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length, IsEmpty, Lower and Upper read native state on every call and cache nothing, so
  /// they reflect any earlier resize or bound update.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the pointer that native Assign returns, does not own it, and keeps this
  /// wrapper as its parent, so disposing the result never frees this array.
  /// </summary>
  public AIS_NArray1OfEntityOwner Assign(AIS_NArray1OfEntityOwner theOther) {
    AIS_NArray1OfEntityOwner ret = new AIS_NArray1OfEntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Assign(swigCPtr, AIS_NArray1OfEntityOwner.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Assign, the result is a non-owning view tied to this wrapper; what happens to theOther's
  /// contents is decided by the native Move.
  /// </summary>
  public AIS_NArray1OfEntityOwner Move(AIS_NArray1OfEntityOwner theOther) {
    AIS_NArray1OfEntityOwner ret = new AIS_NArray1OfEntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Move__SWIG_0(swigCPtr, AIS_NArray1OfEntityOwner.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue each wrap the returned native pointer in a new
  /// entity owner that the caller owns and should dispose.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_EntityOwner ChangeFirst() {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SelectMgr.SelectMgr_EntityOwner ChangeLast() {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is in the range Lower to Upper, not zero-based; for bounds 1 to 3, Value(1) reads the
  /// first element.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_EntityOwner Value(int theIndex) {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SelectMgr.SelectMgr_EntityOwner ChangeValue(int theIndex) {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem at theIndex in the native array; a null item reaches native code as a null
  /// pointer.
  /// </summary>
  public void SetValue(int theIndex, OCC.SelectMgr.SelectMgr_EntityOwner theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UpdateLowerBound and UpdateUpperBound pass the new bound straight to the native array, so
  /// later indexing uses the new range.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the bounds to theLower and theUpper; theToCopyData tells the native resize whether to
  /// keep the existing elements.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native array's deletable state, read fresh on each call.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Turns the native iterator's More/Next/Value calls into the IEnumerator contract; its ownership
/// and disposal work the same way as the array wrapper's.
/// </summary>
public class AIS_NArray1OfEntityOwner_Iterator : global::System.IDisposable, global::System.Collections.Generic.   IEnumerator<OCC.SelectMgr.SelectMgr_EntityOwner>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public AIS_NArray1OfEntityOwner_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
    public AIS_NArray1OfEntityOwner_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_NArray1OfEntityOwner_Iterator obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~AIS_NArray1OfEntityOwner_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_NArray1OfEntityOwner_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Records that MoveNext has not been called yet, because the native iterator already sits on
    /// the first element when it is created.
    /// </summary>
    private bool myIsPreFirst = true;

    /// <summary>
    /// The error-level Obsolete attribute stops direct calls from C# source, while foreach still
    /// reaches this through the interface.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
        // The first call only checks More without advancing, so the first element is not skipped;
        // for two elements the calls return true, true, then false after Next moves past the end.
        if (myIsPreFirst) {
            myIsPreFirst = false;
            return this.More();
        } else {
            this.Next();
            return this.More();
        }
    }

    /// <summary>
    /// Rewinding is not supported, so any Reset throws; enumerate again by calling GetEnumerator
    /// for a new iterator.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
        throw new global::System.InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// Reading Current before the first MoveNext throws; otherwise it returns a new wrapper for the
    /// native element at the current position.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
        get {
            if (myIsPreFirst) {
                throw new global::System.InvalidOperationException("Enumerator at invalid position");
            }
            return this.Value();
        }
    }

    /// <summary>
    /// Each read of Current calls Value again and returns a new wrapper object, so two reads never
    /// give the same managed instance.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public OCC.SelectMgr.SelectMgr_EntityOwner Current {
        get {
            if (myIsPreFirst) {
                throw new global::System.InvalidOperationException("Enumerator at invalid position");
            }
            return this.Value();
        }
    }

    /// <summary>
    /// Unlike Current, this property has no position check and calls Value directly.
    /// </summary>
    public OCC.SelectMgr.SelectMgr_EntityOwner value {
        get {
            return this.Value();
        }
    }

 
  /// <summary>
  /// Creates a native iterator over arg0's native array and owns it.
  /// </summary>
  public AIS_NArray1OfEntityOwner_Iterator(AIS_NArray1OfEntityOwner arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_NArray1OfEntityOwner_Iterator(AIS_NArray1OfEntityOwner.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// More is true while the iterator points at an element; MoveNext relies on it to end foreach
  /// loops.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native iterator by one element; MoveNext calls it on every call after the first.
  /// </summary>
  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value and ChangeValue return a new entity owner wrapper that owns the returned pointer, taken
  /// from the iterator's current element.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_EntityOwner Value() {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SelectMgr.SelectMgr_EntityOwner ChangeValue() {
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_NArray1OfEntityOwner_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
