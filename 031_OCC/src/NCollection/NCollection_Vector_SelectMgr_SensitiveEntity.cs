/*
 * Wraps a native vector of sensitive entities behind a managed handle and exposes its size
 * queries, element access, append and erase, clearing and assignment. Each method passes swigCPtr
 * to one OCCwrapCSharpPINVOKE entry point and then rethrows any exception the native side left
 * pending before it returns. The wrapper deletes the native vector on Dispose or finalization only
 * when it owns that vector; wrappers built with a parent keep the parent referenced instead.
 * Enumeration goes through the companion iterator class, and elementsAsList copies the iterated
 * sequence into a fresh List.
 */
namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;

public class NCollection_Vector_SelectMgr_SensitiveEntity : global::System.Collections.Generic.IEnumerable<OCC.SelectMgr.SelectMgr_SensitiveEntity>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable for the
  /// duration of each platform-invoke call that receives it, and a zero handle marks the wrapper as
  /// already released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native vector. It is cleared before the delete, so a
  /// repeated Dispose cannot delete the vector twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object this wrapper was obtained from, so that object is not collected while this
  /// non-owning view of its memory is still reachable.
  /// </summary>
  protected object swigParent;

  public NCollection_Vector_SelectMgr_SensitiveEntity(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Stores Parent only when the wrapper does not own the memory. An owning wrapper controls its
  /// own native lifetime and needs no reference to keep that memory alive.
  /// </summary>
  public NCollection_Vector_SelectMgr_SensitiveEntity(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null. Passing a null vector to a native entry point therefore hands
  /// it a null pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Vector_SelectMgr_SensitiveEntity obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without an explicit Dispose call, so owned native
  /// memory is still released.
  /// </summary>
  ~NCollection_Vector_SelectMgr_SensitiveEntity() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so that concurrent Dispose calls see the handle and the ownership flag
  /// consistently. The first call on an owned pointer deletes the native vector; later calls find a
  /// zero handle and only repeat SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Vector_SelectMgr_SensitiveEntity(swigCPtr);
        }
        // Zeroing the handle means every later native call made through this wrapper receives a
        // null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new iterator positioned before the first element. The declared return type
  /// is the interface, so foreach binds to the interface members and not to the iterator's members
  /// marked obsolete.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<OCC.SelectMgr.SelectMgr_SensitiveEntity> GetEnumerator() {
    return new NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by running a fresh iterator to the end. Each element is a
  /// separate wrapper from Value, so a vector of 3 entities yields a 3-item list of new wrapper
  /// objects, and later changes to the vector do not appear in an earlier list.
  /// </summary>
  public System.Collections.Generic.List<OCC.SelectMgr.SelectMgr_SensitiveEntity> elementsAsList {
    get {
      System.Collections.Generic.List<OCC.SelectMgr.SelectMgr_SensitiveEntity> l = new System.Collections.Generic.List<OCC.SelectMgr.SelectMgr_SensitiveEntity>();
      foreach (OCC.SelectMgr.SelectMgr_SensitiveEntity e in this) {
        l.Add(e);
      }
      return l;
    }
  }

  /// <summary>
  /// The constructors create the native vector and take ownership with cMemoryOwn set to true. If
  /// native construction left an exception pending, it is thrown only after the wrapper has been
  /// built around the returned pointer.
  /// </summary>
  public NCollection_Vector_SelectMgr_SensitiveEntity(int theIncrement) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_0(theIncrement), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vector_SelectMgr_SensitiveEntity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as a Standard_Transient pointer; a null allocator becomes a null
  /// pointer through getCPtr.
  /// </summary>
  public NCollection_Vector_SelectMgr_SensitiveEntity(int theIncrement, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_2(theIncrement, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vector_SelectMgr_SensitiveEntity(int theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_opencascade__handleT_SelectMgr_SensitiveEntity_t_t theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_3(theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_opencascade__handleT_SelectMgr_SensitiveEntity_t_t.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever native object the copy entry point returns, independent of the
  /// lifetime of theOther's wrapper. A null theOther reaches native code as a null pointer.
  /// </summary>
  public NCollection_Vector_SelectMgr_SensitiveEntity(OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_4(OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    // Each query forwards the handle and then checks the pending-exception flag, so a native error
    // surfaces as a managed exception instead of the returned value.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the pointer that native assignment returns. It has no ownership and has this
  /// as its parent, so disposing it never deletes memory, and it keeps this wrapper alive while the
  /// result is in use.
  /// </summary>
  public OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity Assign(OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity theOther, bool theOwnAllocator) {
    OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity ret = new OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_0(swigCPtr, OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theOther), theOwnAllocator), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload without theOwnAllocator calls a separate native entry point. Its result follows
  /// the same non-owning, parent-linked rule as the other overload.
  /// </summary>
  public OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity Assign(OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity theOther) {
    OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity ret = new OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_1(swigCPtr, OCC.NCollection.NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with ownership of the pointer the native append returns.
  /// theValue is passed as a Standard_Transient pointer, so null becomes a null pointer.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SensitiveEntity Append(OCC.SelectMgr.SelectMgr_SensitiveEntity theValue) {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Append(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void EraseLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_EraseLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no value; the returned wrapper owns the pointer that the native call returns.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SensitiveEntity Appended() {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Appended(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No index check is made here, and theIndex is forwarded unchanged. Each call returns a new
  /// owning wrapper, so two reads of one index give two distinct managed objects.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SensitiveEntity Value(int theIndex) {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, this returns a new owning wrapper around whatever pointer the native call yields.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SensitiveEntity ChangeFirst() {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SelectMgr.SelectMgr_SensitiveEntity ChangeLast() {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SelectMgr.SelectMgr_SensitiveEntity ChangeValue(int theIndex) {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the pointer the native call returns. A null theValue is
  /// passed as a null pointer.
  /// </summary>
  public OCC.SelectMgr.SelectMgr_SensitiveEntity SetValue(int theIndex, OCC.SelectMgr.SelectMgr_SensitiveEntity theValue) {
    OCC.SelectMgr.SelectMgr_SensitiveEntity ret = new OCC.SelectMgr.SelectMgr_SensitiveEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theValue)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theReleaseMemory is forwarded as is; the parameterless overload calls a separate entry point
  /// and passes no flag.
  /// </summary>
  public void Clear(bool theReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Clear__SWIG_0(swigCPtr, theReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIncrement is forwarded without a range check, as it is in the constructors that take it.
  /// </summary>
  public void SetIncrement(int theIncrement) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_SetIncrement(swigCPtr, theIncrement);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
