/*
 * Wraps a native list of Bnd_Range values and exposes it to C# foreach through IEnumerable, whose
 * enumerator is a new NCollection_List_Bnd_Range_Iterator built over this list. First, Last and
 * the item overloads of Append, Prepend, InsertBefore and InsertAfter all wrap the native element
 * pointer they get back in a non-owning Bnd_Range parented to this list, then return it inside a
 * Bnd_Range.CRef. Overloads that take an iterator pass its native pointer so the native list acts
 * at that position. Each call rethrows any pending native exception, and Dispose deletes the
 * native list only when this wrapper owns it.
 */
namespace OCC.NCollection {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements both the generic and the non-generic enumerable interfaces, so the list works with
/// foreach and with LINQ.
/// </summary>
public class NCollection_List_Bnd_Range : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.Bnd.Bnd_Range> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent = null;

  public NCollection_List_Bnd_Range(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_List_Bnd_Range(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null list becomes a zero handle, which is how a null argument reaches the native functions
  /// below.
  /// </summary>
  public static HandleRef getCPtr(NCollection_List_Bnd_Range obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_List_Bnd_Range() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock guards against Dispose running on a user thread and in the finalizer at the same
    // time. Clearing the owner flag first and zeroing the handle afterwards means the native
    // delete happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_List_Bnd_Range(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each call constructs a new iterator object, so two enumerations never share one iterator
    /// instance.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<OCC.Bnd.Bnd_Range> GetEnumerator() {
      return new NCollection_List_Bnd_Range_Iterator(this);
    }

    /// <summary>
    /// The non-generic path builds the same iterator type, so both interfaces enumerate
    /// identically.
    /// </summary>
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new NCollection_List_Bnd_Range_Iterator(this);
    }

    /// <summary>
    /// Every read walks the whole list again through GetEnumerator and fills a fresh List. The cost
    /// is proportional to Size on each access, changes to the result do not affect the native list,
    /// and an empty native list gives an empty List.
    /// </summary>
    public global::System.Collections.Generic.List<OCC.Bnd.Bnd_Range> elementsAsList {
      get {
        global::System.Collections.Generic.List<OCC.Bnd.Bnd_Range> elementList = new global::System.Collections.Generic.List<OCC.Bnd.Bnd_Range>();
        foreach ( OCC.Bnd.Bnd_Range element in this )  {
          elementList.Add(element);
        }
        return elementList;
      }
    }

/// <summary>
/// The public constructors pass true to the pointer constructor, so the resulting list owns its
/// native object and Dispose deletes it.
/// </summary>
public NCollection_List_Bnd_Range() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_List_Bnd_Range__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

public NCollection_List_Bnd_Range(NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_List_Bnd_Range__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Builds a new native list from theOther's native pointer, owned by the new wrapper.
/// </summary>
public NCollection_List_Bnd_Range(NCollection_List_Bnd_Range theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_List_Bnd_Range__SWIG_2(NCollection_List_Bnd_Range.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning wrapper parented to this list. Disposing it leaves native memory
  /// alone, and holding it keeps this list alive.
  /// </summary>
  public NCollection_List_Bnd_Range Assign(NCollection_List_Bnd_Range theOther) {
    NCollection_List_Bnd_Range ret = new NCollection_List_Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Assign(swigCPtr, NCollection_List_Bnd_Range.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with an allocator and the overload without one call separate native entry points.
  /// </summary>
  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The temporary Bnd_Range is non-owning and parented to this list, so the element's native
  /// memory stays under the list's control. If the native call left an exception pending, it is
  /// thrown before any CRef is built.
  /// </summary>
  public OCC.Bnd.Bnd_Range.CRef First() {
    OCC.Bnd.Bnd_Range tmpRef = new OCC.Bnd.Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_First(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.Bnd.Bnd_Range.CRef ret = new OCC.Bnd.Bnd_Range.CRef(tmpRef);
    return ret;
  }

  public OCC.Bnd.Bnd_Range.CRef Last() {
    OCC.Bnd.Bnd_Range tmpRef = new OCC.Bnd.Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Last(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.Bnd.Bnd_Range.CRef ret = new OCC.Bnd.Bnd_Range.CRef(tmpRef);
    return ret;
  }

  /// <summary>
  /// theItem is passed as its native pointer, and the pointer returned for the inserted element is
  /// wrapped the same way as in First.
  /// </summary>
  public OCC.Bnd.Bnd_Range.CRef Append(OCC.Bnd.Bnd_Range theItem) {
    OCC.Bnd.Bnd_Range tmpRef = new OCC.Bnd.Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Append__SWIG_0(swigCPtr, OCC.Bnd.Bnd_Range.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.Bnd.Bnd_Range.CRef ret = new OCC.Bnd.Bnd_Range.CRef(tmpRef);
    return ret;
  }

  /// <summary>
  /// This overload returns nothing. theIter's native pointer is handed to native code together with
  /// the item.
  /// </summary>
  public void Append(OCC.Bnd.Bnd_Range theItem, NCollection_List_Bnd_Range_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Append__SWIG_1(swigCPtr, OCC.Bnd.Bnd_Range.getCPtr(theItem), NCollection_List_Bnd_Range_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref on theOther is never reassigned here. Only its native pointer is passed, so the
  /// wrapper keeps its pointer and ownership flag whatever the native call does to its contents.
  /// </summary>
  public void Append(ref NCollection_List_Bnd_Range theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Append__SWIG_2(swigCPtr, NCollection_List_Bnd_Range.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same wrapping as Append, but through the native prepend entry point.
  /// </summary>
  public OCC.Bnd.Bnd_Range.CRef Prepend(OCC.Bnd.Bnd_Range theItem) {
    OCC.Bnd.Bnd_Range tmpRef = new OCC.Bnd.Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Prepend__SWIG_0(swigCPtr, OCC.Bnd.Bnd_Range.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.Bnd.Bnd_Range.CRef ret = new OCC.Bnd.Bnd_Range.CRef(tmpRef);
    return ret;
  }

  /// <summary>
  /// As with Append by list, the C# reference in theOther is left unchanged and only its native
  /// pointer is passed.
  /// </summary>
  public void Prepend(ref NCollection_List_Bnd_Range theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Prepend__SWIG_1(swigCPtr, NCollection_List_Bnd_Range.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards directly with no arguments beyond this list's handle.
  /// </summary>
  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position to remove is given only by theIter's native pointer.
  /// </summary>
  public void Remove(NCollection_List_Bnd_Range_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Remove(swigCPtr, NCollection_List_Bnd_Range_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning, list-parented reference to the element pointer that native code returns,
  /// with theIter marking the position.
  /// </summary>
  public OCC.Bnd.Bnd_Range.CRef InsertBefore(OCC.Bnd.Bnd_Range theItem, NCollection_List_Bnd_Range_Iterator theIter) {
    OCC.Bnd.Bnd_Range tmpRef = new OCC.Bnd.Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_InsertBefore__SWIG_0(swigCPtr, OCC.Bnd.Bnd_Range.getCPtr(theItem), NCollection_List_Bnd_Range_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.Bnd.Bnd_Range.CRef ret = new OCC.Bnd.Bnd_Range.CRef(tmpRef);
    return ret;
  }

  /// <summary>
  /// theOther's C# reference is not reassigned. Its native pointer and theIter's pointer are both
  /// passed through.
  /// </summary>
  public void InsertBefore(ref NCollection_List_Bnd_Range theOther, NCollection_List_Bnd_Range_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_InsertBefore__SWIG_1(swigCPtr, NCollection_List_Bnd_Range.getCPtr(theOther), NCollection_List_Bnd_Range_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as InsertBefore, calling the native insert-after entry point.
  /// </summary>
  public OCC.Bnd.Bnd_Range.CRef InsertAfter(OCC.Bnd.Bnd_Range theItem, NCollection_List_Bnd_Range_Iterator theIter) {
    OCC.Bnd.Bnd_Range tmpRef = new OCC.Bnd.Bnd_Range(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_InsertAfter__SWIG_0(swigCPtr, OCC.Bnd.Bnd_Range.getCPtr(theItem), NCollection_List_Bnd_Range_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.Bnd.Bnd_Range.CRef ret = new OCC.Bnd.Bnd_Range.CRef(tmpRef);
    return ret;
  }

  /// <summary>
  /// Like the InsertBefore list overload, only native pointers cross the call.
  /// </summary>
  public void InsertAfter(ref NCollection_List_Bnd_Range theOther, NCollection_List_Bnd_Range_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_InsertAfter__SWIG_1(swigCPtr, NCollection_List_Bnd_Range.getCPtr(theOther), NCollection_List_Bnd_Range_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Any change happens inside the native list.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_Bnd_Range_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
