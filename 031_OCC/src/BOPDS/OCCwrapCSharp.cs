/*
 * Wraps native Open CASCADE objects for .NET: a vector whose elements are lists of pave blocks, an
 * iterator over that vector, and a base class for algorithms that run through Perform. Each
 * wrapper holds a HandleRef to a native object and a flag saying whether it owns it; owners free
 * the native object on Dispose or finalization. Every call goes through
 * OCC.SWIG.OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending.
 * Element objects handed out by the vector or iterator do not own their memory and keep a
 * reference to the object they came from. Enumeration creates a fresh native iterator each time,
 * and that iterator cannot be reset.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BOPDS {

public class BOPDS_VectorOfListOfPaveBlock : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<BOPDS_ListOfPaveBlock>
  {
  /// <summary>
  /// When true, Dispose deletes the native vector; it is cleared before the delete so a second
  /// Dispose or the finalizer cannot free the same memory twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the managed object that owns the native memory stays
  /// reachable for as long as this view of it exists.
  /// </summary>
  protected object swigParent;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public BOPDS_VectorOfListOfPaveBlock(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory owned by another wrapper; if cMemoryOwn is true the Parent argument
  /// is dropped, because an owner needs nothing kept alive.
  /// </summary>
  public BOPDS_VectorOfListOfPaveBlock(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  /// <summary>
  /// Passing null yields a zero handle, so a null vector reaches native calls as a null pointer
  /// rather than causing a managed NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_VectorOfListOfPaveBlock obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_VectorOfListOfPaveBlock() {
    Dispose();
  }

  /// <summary>
  /// Runs from both explicit disposal and the finalizer; after the first run the handle is zero, so
  /// later calls only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_VectorOfListOfPaveBlock(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so a disposed view cannot reach
        // memory it never owned.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new native iterator over this vector, which is why two foreach loops can
  /// run independently even though the iterator has no Reset.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<BOPDS_ListOfPaveBlock> GetEnumerator() {
    return new BOPDS_VectorOfListOfPaveBlock_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new BOPDS_VectorOfListOfPaveBlock_Iterator(this);
  }

  /// <summary>
  /// Copies the element wrappers into a new managed List; each element still points into this
  /// vector's native storage, so changing or clearing the vector affects them.
  /// </summary>
  public global::System.Collections.Generic.List<BOPDS_ListOfPaveBlock> elementsAsList {
    get {
      global::System.Collections.Generic.List<BOPDS_ListOfPaveBlock> elementList = new global::System.Collections.Generic.List<BOPDS_ListOfPaveBlock>();
      foreach(BOPDS_ListOfPaveBlock element in this)
      elementList.Add(element);
      return elementList;
    }
  }

  /// <summary>
  /// The delegated constructor has already built an owning wrapper before the pending-exception
  /// check runs, so a thrown exception leaves that partly built object to the finalizer.
  /// </summary>
  public BOPDS_VectorOfListOfPaveBlock(int theIncrement) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfListOfPaveBlock__SWIG_0(theIncrement), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_VectorOfListOfPaveBlock() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfListOfPaveBlock__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_VectorOfListOfPaveBlock(int theIncrement, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfListOfPaveBlock__SWIG_2(theIncrement, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts a native allocator handle of an opaque type for which this code has no managed class.
  /// </summary>
  public BOPDS_VectorOfListOfPaveBlock(int theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_NCollection_ListT_opencascade__handleT_BOPDS_PaveBlock_t_t_t theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfListOfPaveBlock__SWIG_3(theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_NCollection_ListT_opencascade__handleT_BOPDS_PaveBlock_t_t_t.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction on the native side; the result owns its own native vector, and a null
  /// theOther is passed as a zero pointer.
  /// </summary>
  public BOPDS_VectorOfListOfPaveBlock(BOPDS_VectorOfListOfPaveBlock theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfListOfPaveBlock__SWIG_4(BOPDS_VectorOfListOfPaveBlock.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every query below forwards to the native vector and rethrows a pending native exception before
  /// returning its value.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is not an owner and references this object, so it is a view of the native
  /// result of the assignment, not a separate copy; disposing it only zeroes its handle.
  /// </summary>
  public BOPDS_VectorOfListOfPaveBlock Assign(BOPDS_VectorOfListOfPaveBlock theOther, bool theOwnAllocator) {
    BOPDS_VectorOfListOfPaveBlock ret = new BOPDS_VectorOfListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Assign__SWIG_0(swigCPtr, BOPDS_VectorOfListOfPaveBlock.getCPtr(theOther), theOwnAllocator), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_VectorOfListOfPaveBlock Assign(BOPDS_VectorOfListOfPaveBlock theOther) {
    BOPDS_VectorOfListOfPaveBlock ret = new BOPDS_VectorOfListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Assign__SWIG_1(swigCPtr, BOPDS_VectorOfListOfPaveBlock.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the native element produced by the append, with this vector kept
  /// alive as its parent.
  /// </summary>
  public BOPDS_ListOfPaveBlock Append(BOPDS_ListOfPaveBlock theValue) {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Append(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theValue)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void EraseLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_EraseLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Append, the result is a borrowed view that stays tied to this vector.
  /// </summary>
  public BOPDS_ListOfPaveBlock Appended() {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Appended(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed unchanged to native code, which decides how out-of-range values are
  /// reported; such a report surfaces here through the pending-exception check.
  /// </summary>
  public BOPDS_ListOfPaveBlock Value(int theIndex) {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_ListOfPaveBlock ChangeFirst() {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_ListOfPaveBlock ChangeLast() {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned view shares native storage with the vector, so changes made through it are
  /// visible through later Value calls.
  /// </summary>
  public BOPDS_ListOfPaveBlock ChangeValue(int theIndex) {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed by its native pointer, and the returned view belongs to this vector, not to
  /// theValue.
  /// </summary>
  public BOPDS_ListOfPaveBlock SetValue(int theIndex, BOPDS_ListOfPaveBlock theValue) {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_SetValue(swigCPtr, theIndex, BOPDS_ListOfPaveBlock.getCPtr(theValue)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both Clear overloads forward unchanged; any element views handed out earlier still point into
  /// the vector's storage.
  /// </summary>
  public void Clear(bool theReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Clear__SWIG_0(swigCPtr, theReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIncrement(int theIncrement) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_SetIncrement(swigCPtr, theIncrement);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Adapts the native iterator to IEnumerator so foreach works over the vector; it follows the same
/// ownership and disposal rules as the vector wrapper.
/// </summary>
public class BOPDS_VectorOfListOfPaveBlock_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<BOPDS_ListOfPaveBlock>
 {
  protected bool swigCMemOwn;
  protected object swigParent;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Marks that MoveNext has not yet run; the native iterator is taken to be on its first element
  /// when created, so the first MoveNext must not advance.
  /// </summary>
  private bool myIsPreFirst = true;

  public BOPDS_VectorOfListOfPaveBlock_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPDS_VectorOfListOfPaveBlock_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_VectorOfListOfPaveBlock_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_VectorOfListOfPaveBlock_Iterator() {
    Dispose();
  }

  /// <summary>
  /// An iterator created from a vector owns its native object, so ending a foreach, which calls
  /// Dispose, frees it right away.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_VectorOfListOfPaveBlock_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

#pragma warning disable 465
  /// <summary>
  /// Marked obsolete as an error, so direct calls on this concrete type fail to compile, while
  /// foreach works because GetEnumerator returns the interface type.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // For a vector of two elements: the first call returns More() on element one, the second calls
    // Next and returns true on element two, the third calls Next and returns false.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }
#pragma warning restore 465

#pragma warning disable 465
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }
#pragma warning restore 465

#pragma warning disable 465
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    // Reading Current before the first MoveNext throws instead of returning a native value.
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }
#pragma warning restore 465

#pragma warning disable 465
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public BOPDS_ListOfPaveBlock Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }
#pragma warning restore 465

  /// <summary>
  /// Unlike Current, this property has no pre-first guard and reads the native position directly.
  /// </summary>
  public BOPDS_ListOfPaveBlock value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// The native iterator is bound to arg0, but this wrapper keeps no managed reference to the
  /// vector, so the caller must keep the vector alive while iterating.
  /// </summary>
  public BOPDS_VectorOfListOfPaveBlock_Iterator(BOPDS_VectorOfListOfPaveBlock arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfListOfPaveBlock_Iterator(BOPDS_VectorOfListOfPaveBlock.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element view takes this iterator, not the vector, as its parent, so it keeps only the
  /// iterator reachable.
  /// </summary>
  public BOPDS_ListOfPaveBlock Value() {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as Value, but through the native call that returns the element for modification.
  /// </summary>
  public BOPDS_ListOfPaveBlock ChangeValue() {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfListOfPaveBlock_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

namespace OCC.BOPAlgo {

/// <summary>
/// Managed base for algorithm wrappers that derive from BOPAlgo_Options and run their work through
/// Perform.
/// </summary>
public class BOPAlgo_Algo : BOPAlgo_Options {
  /// <summary>
  /// Holds the native pointer as this class's type, while the base class receives the pointer
  /// converted to its own type by the upcast call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public BOPAlgo_Algo(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Algo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPAlgo_Algo(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Algo_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPAlgo_Algo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 465
  /// <summary>
  /// If this wrapper owns the native object it throws instead of deleting it, before zeroing the
  /// handle or calling base.Dispose; since the flag is cleared first, a later Dispose call takes
  /// the non-owning path.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
#pragma warning restore 465

  /// <summary>
  /// Virtual so subclasses can override; the progress range is passed by its native pointer, and a
  /// null range is sent as a zero pointer.
  /// </summary>
  public virtual void Perform(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Algo_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the algorithm without a progress range argument; native errors come back as a managed
  /// exception through the pending-exception check.
  /// </summary>
  public virtual void Perform() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Algo_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
