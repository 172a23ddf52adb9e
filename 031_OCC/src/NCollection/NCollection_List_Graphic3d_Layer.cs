/*
 * Wraps a native linked list of Graphic3d_Layer items. Each method passes the held handle, plus
 * the handles of any item, list or iterator arguments, to native code and then rethrows any
 * exception recorded during the call. Items come back from First, Last, Append, Prepend and the
 * item Insert calls as new wrappers that own what the native call returned. Enumeration builds a
 * NCollection_List_Graphic3d_Layer_Iterator over this list, the same type that Remove and the
 * positional Append and Insert overloads take to mark a place. The native list is deleted at most
 * once, on Dispose or finalization, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class NCollection_List_Graphic3d_Layer : global::System.Collections.Generic.IEnumerable<OCC.Graphic3d.Graphic3d_Layer>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper so the wrapper stays reachable during native calls;
  /// zeroed after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list; cleared before the delete so it runs at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public NCollection_List_Graphic3d_Layer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for borrowed pointers, keeping the owner of the native memory
  /// reachable while this wrapper is in use.
  /// </summary>
  public NCollection_List_Graphic3d_Layer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Creates and owns an empty native list.
  /// </summary>
  public NCollection_List_Graphic3d_Layer() : this(OCCwrapCSharpPINVOKE.new_NCollection_List_Graphic3d_Layer__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes through Standard_Transient.getCPtr, so a null allocator reaches native code
  /// as a zero pointer.
  /// </summary>
  public NCollection_List_Graphic3d_Layer(NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_NCollection_List_Graphic3d_Layer__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native list from theOther's handle; the two wrappers are separate objects
  /// and each is disposed on its own.
  /// </summary>
  public NCollection_List_Graphic3d_Layer(NCollection_List_Graphic3d_Layer theOther) : this(OCCwrapCSharpPINVOKE.new_NCollection_List_Graphic3d_Layer__SWIG_2(NCollection_List_Graphic3d_Layer.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native list on every call; no count is kept on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_List_Graphic3d_Layer Assign(NCollection_List_Graphic3d_Layer theOther) {
    // The result is marked as not owning and keeps this list as parent, so disposing it never
    // deletes the list it refers to and this list stays reachable while it is held.
    NCollection_List_Graphic3d_Layer ret = new NCollection_List_Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Assign(swigCPtr, NCollection_List_Graphic3d_Layer.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so two calls give two distinct managed objects.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Layer First() {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_First(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Layer Last() {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Last(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Layer Append(OCC.Graphic3d.Graphic3d_Layer theItem) {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theIter's handle along with the item; this overload returns nothing to the managed
  /// side.
  /// </summary>
  public void Append(OCC.Graphic3d.Graphic3d_Layer theItem, NCollection_List_Graphic3d_Layer_Iterator theIter) {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), NCollection_List_Graphic3d_Layer_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier only changes how the argument is passed in C#: only theOther's handle is read
  /// and the variable is never reassigned here.
  /// </summary>
  public void Append(ref global::OCC.NCollection.NCollection_List_Graphic3d_Layer theOther) {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Append__SWIG_2(swigCPtr, NCollection_List_Graphic3d_Layer.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Layer Prepend(OCC.Graphic3d.Graphic3d_Layer theItem) {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref global::OCC.NCollection.NCollection_List_Graphic3d_Layer theOther) {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Prepend__SWIG_1(swigCPtr, NCollection_List_Graphic3d_Layer.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_RemoveFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element is chosen only by theIter's native handle; a disposed iterator passes a zero
  /// handle.
  /// </summary>
  public void Remove(NCollection_List_Graphic3d_Layer_Iterator theIter) {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Remove(swigCPtr, NCollection_List_Graphic3d_Layer_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIter gives the position; the returned wrapper owns what the native call returned, as with
  /// Append.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Layer InsertBefore(OCC.Graphic3d.Graphic3d_Layer theItem, NCollection_List_Graphic3d_Layer_Iterator theIter) {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), NCollection_List_Graphic3d_Layer_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref global::OCC.NCollection.NCollection_List_Graphic3d_Layer theOther, NCollection_List_Graphic3d_Layer_Iterator theIter) {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_InsertBefore__SWIG_1(swigCPtr, NCollection_List_Graphic3d_Layer.getCPtr(theOther), NCollection_List_Graphic3d_Layer_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Layer InsertAfter(OCC.Graphic3d.Graphic3d_Layer theItem, NCollection_List_Graphic3d_Layer_Iterator theIter) {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), NCollection_List_Graphic3d_Layer_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref global::OCC.NCollection.NCollection_List_Graphic3d_Layer theOther, NCollection_List_Graphic3d_Layer_Iterator theIter) {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_InsertAfter__SWIG_1(swigCPtr, NCollection_List_Graphic3d_Layer.getCPtr(theOther), NCollection_List_Graphic3d_Layer_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives a zero handle for null so callers can pass a missing list to native code without a null
  /// check.
  /// </summary>
  public static HandleRef getCPtr(NCollection_List_Graphic3d_Layer obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_List_Graphic3d_Layer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from both deleting; later calls find a
    // zero handle and only suppress finalization.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_NCollection_List_Graphic3d_Layer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Each call makes a fresh iterator that owns its native iterator; foreach disposes it when the
  /// loop ends because IEnumerator&lt;T&gt; is IDisposable.
  /// </summary>
  public System.Collections.Generic.IEnumerator<global::OCC.Graphic3d.Graphic3d_Layer> GetEnumerator() {
              return new NCollection_List_Graphic3d_Layer_Iterator(this);
  }
  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
              return new NCollection_List_Graphic3d_Layer_Iterator(this);
  }
  /// <summary>
  /// Builds a new managed List on every read by walking the whole native list, so each access costs
  /// one full pass and a list already returned does not follow later changes.
  /// </summary>
  public System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Layer> elementsAsList {
    get {
      var ret = new System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Layer>();
      foreach (var x in this) { ret.Add (x); }
      return ret;
    }
  }

}

} // namespace OCC.NCollection
