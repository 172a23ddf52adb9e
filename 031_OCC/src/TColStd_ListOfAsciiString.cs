/*
 * Wraps a native list of ASCII strings behind a handle and forwards each operation to
 * OCCwrapCSharpPINVOKE. After every native call it throws any exception the native side left
 * pending. Element accessors, inserts and Assign return non-owning wrappers that keep this list as
 * their parent, so the list stays reachable while they are in use. Enumeration hands out a new
 * TColStd_ListOfAsciiString_Iterator on each call, and elementsAsList drives that enumerator to
 * collect the elements into a managed List. Disposal frees the native list only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC { namespace TColStd { 
public class TColStd_ListOfAsciiString : global::System.Collections.Generic.IEnumerable<global::OCC.TCollection.TCollection_AsciiString>, global::System.IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as its owner, so the wrapper stays alive during each
  /// native call that receives it. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list. It is cleared before the delete call, so a
  /// second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps the owning object reachable so that object's native
  /// memory is not finalized while this view is still in use.
  /// </summary>
  protected object  swigParent;

  public TColStd_ListOfAsciiString(IntPtr cPtr, bool cMemoryOwn) {
	swigCMemOwn = cMemoryOwn;
	swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory another object owns, such as the result of Assign. When cMemoryOwn
  /// is true, Parent is ignored.
  /// </summary>
  public TColStd_ListOfAsciiString(IntPtr cPtr, bool cMemoryOwn, object  Parent) {
	swigCMemOwn = cMemoryOwn;
	swigCPtr = new HandleRef(this, cPtr);
	if( !cMemoryOwn ) {
		swigParent = Parent;
	}	
  }

  /// <summary>
  /// Null maps to a zero handle, so callers pass a null native pointer instead of this method
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(TColStd_ListOfAsciiString obj) {
	return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed explicitly. Dispose suppresses this finalizer once it
  /// has run.
  /// </summary>
  ~TColStd_ListOfAsciiString() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops the finalizer and an explicit call from both deleting the native list.
    // Zeroing the handle makes later calls do nothing. Non-owning wrappers only drop the pointer
    // and never delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfAsciiString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator over this list that owns its native memory. foreach
  /// disposes it when the loop ends.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::OCC.TCollection.TCollection_AsciiString> GetEnumerator() {
	TColStd_ListOfAsciiString_Iterator iterator = new TColStd_ListOfAsciiString_Iterator(this);
	return iterator ;
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
	return GetEnumerator();
  }
  
  /// <summary>
  /// Builds a new managed List on every read by enumerating this list, so an empty list yields an
  /// empty List. Each element comes from the iterator's Value and is its own owning wrapper.
  /// </summary>
  public global::System.Collections.Generic.List<global::OCC.TCollection.TCollection_AsciiString> elementsAsList {
    get {
      global::System.Collections.Generic.List<global::OCC.TCollection.TCollection_AsciiString> res = new global::System.Collections.Generic.List<global::OCC.TCollection.TCollection_AsciiString>();
      foreach(global::OCC.TCollection.TCollection_AsciiString elem in this) {
        res.Add(elem);
      }
      return res;
    }
  }


  /// <summary>
  /// Native errors are recorded as pending rather than thrown across the boundary. This check,
  /// repeated after every native call, takes the pending exception with Retrieve and throws it in
  /// managed code.
  /// </summary>
  public TColStd_ListOfAsciiString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfAsciiString__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty list that uses the given allocator. The allocator's handle is obtained
  /// through Standard_Transient.getCPtr.
  /// </summary>
  public TColStd_ListOfAsciiString(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfAsciiString__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native list from theOther, and the new wrapper owns the result.
  /// </summary>
  public TColStd_ListOfAsciiString(TColStd_ListOfAsciiString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfAsciiString__SWIG_2(TColStd_ListOfAsciiString.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the native return with ownership false and this as its parent. Disposing it
  /// therefore never frees the list, and it refers to this list's native memory.
  /// </summary>
  public TColStd_ListOfAsciiString Assign(TColStd_ListOfAsciiString theOther) {
    TColStd_ListOfAsciiString ret = new TColStd_ListOfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Assign(swigCPtr, TColStd_ListOfAsciiString.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both Clear overloads empty the native list. This one also passes an allocator handle to the
  /// native call.
  /// </summary>
  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element comes back as a non-owning wrapper parented to this list, handed out inside a
  /// CRef. Last uses the same pattern.
  /// </summary>
  public global::OCC.TCollection.TCollection_AsciiString.CRef First() {
    global::OCC.TCollection.TCollection_AsciiString tmp = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_First(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TCollection.TCollection_AsciiString.CRef(tmp);
  }

  public global::OCC.TCollection.TCollection_AsciiString.CRef Last() {
    global::OCC.TCollection.TCollection_AsciiString tmp = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Last(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TCollection.TCollection_AsciiString.CRef(tmp);
  }

  /// <summary>
  /// Returns the stored element, not theItem itself, as a CRef over a non-owning wrapper parented
  /// to this list.
  /// </summary>
  public global::OCC.TCollection.TCollection_AsciiString.CRef Append(global::OCC.TCollection.TCollection_AsciiString theItem) {
    global::OCC.TCollection.TCollection_AsciiString tmp = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Append__SWIG_0(swigCPtr, global::OCC.TCollection.TCollection_AsciiString.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TCollection.TCollection_AsciiString.CRef(tmp);
  }

  /// <summary>
  /// This overload also passes theIter's handle to the native call and returns nothing.
  /// </summary>
  public void Append(global::OCC.TCollection.TCollection_AsciiString theItem, TColStd_ListOfAsciiString_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Append__SWIG_1(swigCPtr, global::OCC.TCollection.TCollection_AsciiString.getCPtr(theItem), TColStd_ListOfAsciiString_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle of theOther reaches the native call. The ref modifier does not reassign the
  /// caller's variable in this code.
  /// </summary>
  public void Append(ref TColStd_ListOfAsciiString theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Append__SWIG_2(swigCPtr, TColStd_ListOfAsciiString.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.TCollection.TCollection_AsciiString.CRef Prepend(global::OCC.TCollection.TCollection_AsciiString theItem) {
    global::OCC.TCollection.TCollection_AsciiString tmp = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Prepend__SWIG_0(swigCPtr, global::OCC.TCollection.TCollection_AsciiString.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TCollection.TCollection_AsciiString.CRef(tmp);
  }

  public void Prepend(ref TColStd_ListOfAsciiString theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Prepend__SWIG_1(swigCPtr, TColStd_ListOfAsciiString.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position to remove comes from the native state of theIter, which is passed as its handle.
  /// </summary>
  public void Remove(TColStd_ListOfAsciiString_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Remove(swigCPtr, TColStd_ListOfAsciiString_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts relative to the position held by theIter. The new element is returned as a non-owning
  /// CRef parented to this list.
  /// </summary>
  public global::OCC.TCollection.TCollection_AsciiString.CRef InsertBefore(global::OCC.TCollection.TCollection_AsciiString theItem, TColStd_ListOfAsciiString_Iterator theIter) {
    global::OCC.TCollection.TCollection_AsciiString tmp = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_InsertBefore__SWIG_0(swigCPtr, global::OCC.TCollection.TCollection_AsciiString.getCPtr(theItem), TColStd_ListOfAsciiString_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TCollection.TCollection_AsciiString.CRef(tmp);
  }

  /// <summary>
  /// The list-splicing overloads of InsertBefore and InsertAfter return nothing. They pass both the
  /// other list's handle and the iterator's handle.
  /// </summary>
  public void InsertBefore(ref TColStd_ListOfAsciiString theOther, TColStd_ListOfAsciiString_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_InsertBefore__SWIG_1(swigCPtr, TColStd_ListOfAsciiString.getCPtr(theOther), TColStd_ListOfAsciiString_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.TCollection.TCollection_AsciiString.CRef InsertAfter(global::OCC.TCollection.TCollection_AsciiString theItem, TColStd_ListOfAsciiString_Iterator theIter) {
    global::OCC.TCollection.TCollection_AsciiString tmp = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_InsertAfter__SWIG_0(swigCPtr, global::OCC.TCollection.TCollection_AsciiString.getCPtr(theItem), TColStd_ListOfAsciiString_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TCollection.TCollection_AsciiString.CRef(tmp);
  }

  public void InsertAfter(ref TColStd_ListOfAsciiString theOther, TColStd_ListOfAsciiString_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_InsertAfter__SWIG_1(swigCPtr, TColStd_ListOfAsciiString.getCPtr(theOther), TColStd_ListOfAsciiString_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

} }
