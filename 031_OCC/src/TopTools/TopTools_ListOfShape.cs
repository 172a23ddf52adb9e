/*
 * Wraps a native list of shapes and exposes it both through native-style calls and as an
 * IEnumerable of shapes for foreach. Every method passes the stored pointer to the P/Invoke layer
 * and then rethrows any pending native exception. Methods that return an element (First, Last,
 * Append, Prepend, InsertBefore and InsertAfter) wrap the returned pointer as a borrowed shape
 * whose parent is this list, then return it as a CRef. Overloads that take an iterator or another
 * list pass those objects only by pointer. Dispose deletes the native list only when this wrapper
 * owns it.
 */
namespace OCC.TopTools {

using System;
using System.Runtime.InteropServices;

public class TopTools_ListOfShape : global::System.Collections.Generic.IEnumerable<OCC.TopoDS.TopoDS_Shape>, global::System.Collections.IEnumerable, IDisposable {
  /// <summary>
  /// Native list pointer; after Dispose it is zero, and later calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list; false for borrowed pointers, such as the one
  /// Assign returns.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Owner held by a non-owning wrapper, so the owner's native memory outlives this wrapper.
  /// </summary>
  protected object swigParent;
  
  public TopTools_ListOfShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false; an owning wrapper has nothing to keep alive.
  /// </summary>
  public TopTools_ListOfShape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null list maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(TopTools_ListOfShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_ListOfShape() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the native delete, so the native list is deleted at most once. The
  /// zeroed handle makes later calls no-ops, and finalization is suppressed in every case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_ListOfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh iterator over this list, so nested or repeated foreach loops do not
  /// share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<OCC.TopoDS.TopoDS_Shape> GetEnumerator() {
    return new TopTools_ListOfShape_Iterator(this);
  }

  /// <summary>
  /// The non-generic form also creates a new iterator rather than reusing one.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TopTools_ListOfShape_Iterator(this);
  }

  /// <summary>
  /// Each get walks the whole native list and copies the yielded shapes into a new List in
  /// iteration order. Adding to or removing from that List leaves the native list unchanged.
  /// </summary>
  public global::System.Collections.Generic.List<OCC.TopoDS.TopoDS_Shape> elementsAsList {
    get {
      global::System.Collections.Generic.List<OCC.TopoDS.TopoDS_Shape> list = new global::System.Collections.Generic.List<OCC.TopoDS.TopoDS_Shape>();
      foreach (OCC.TopoDS.TopoDS_Shape item in this) {
        list.Add(item);
      }
      return list;
    }
  }

  /// <summary>
  /// Creates an empty native list owned by this wrapper.
  /// </summary>
  public TopTools_ListOfShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_ListOfShape__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null allocator is passed as a zero handle via getCPtr.
  /// </summary>
  public TopTools_ListOfShape(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_ListOfShape__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native list from theOther; theOther keeps its own pointer and ownership
  /// flag.
  /// </summary>
  public TopTools_ListOfShape(TopTools_ListOfShape theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_ListOfShape__SWIG_2(TopTools_ListOfShape.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed wrapper over the pointer that the native Assign gives back, with this as
  /// its parent; disposing the result never deletes a native list.
  /// </summary>
  public TopTools_ListOfShape Assign(TopTools_ListOfShape theOther) {
    TopTools_ListOfShape ret = new TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Assign(swigCPtr, TopTools_ListOfShape.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape is borrowed from this list (ownership false, parent this), so holding it keeps the
  /// list wrapper reachable, and disposing it deletes nothing; it is then returned wrapped in a
  /// CRef.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef First() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_First(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  public OCC.TopoDS.TopoDS_Shape.CRef Last() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Last(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// Like First, the result is a borrowed shape tied to this list, and it is a separate managed
  /// object from the theItem wrapper passed in.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef Append(OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Append__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// Returns nothing; theIter is passed by pointer, so any change the native side makes to it is
  /// seen through the same iterator wrapper afterwards.
  /// </summary>
  public void Append(OCC.TopoDS.TopoDS_Shape theItem, TopTools_ListOfShape_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Append__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem), TopTools_ListOfShape_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref keyword has no managed effect: only theOther's native pointer is passed, and the
  /// variable is never reassigned.
  /// </summary>
  public void Append(ref TopTools_ListOfShape theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Append__SWIG_2(swigCPtr, TopTools_ListOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape.CRef Prepend(OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Prepend__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  public void Prepend(ref TopTools_ListOfShape theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Prepend__SWIG_1(swigCPtr, TopTools_ListOfShape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed-side check for an empty list is made; only a pending native exception is turned
  /// into a throw here.
  /// </summary>
  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIter is passed by pointer; this method neither disposes nor replaces the iterator wrapper.
  /// </summary>
  public void Remove(TopTools_ListOfShape_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Remove(swigCPtr, TopTools_ListOfShape_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed shape tied to this list, like First; theIter is passed only by pointer.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef InsertBefore(OCC.TopoDS.TopoDS_Shape theItem, TopTools_ListOfShape_Iterator theIter) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_InsertBefore__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem), TopTools_ListOfShape_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// The ref keyword has no managed effect; theOther and theIter are both passed only by their
  /// native pointers.
  /// </summary>
  public void InsertBefore(ref TopTools_ListOfShape theOther, TopTools_ListOfShape_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_InsertBefore__SWIG_1(swigCPtr, TopTools_ListOfShape.getCPtr(theOther), TopTools_ListOfShape_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape.CRef InsertAfter(OCC.TopoDS.TopoDS_Shape theItem, TopTools_ListOfShape_Iterator theIter) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_InsertAfter__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem), TopTools_ListOfShape_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  public void InsertAfter(ref TopTools_ListOfShape theOther, TopTools_ListOfShape_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_InsertAfter__SWIG_1(swigCPtr, TopTools_ListOfShape.getCPtr(theOther), TopTools_ListOfShape_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reorders the native list in place; no managed state is updated.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_ListOfShape_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
