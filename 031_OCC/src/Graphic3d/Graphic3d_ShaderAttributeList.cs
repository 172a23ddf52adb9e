/*
 * Wraps a native sequence of shader attributes and exposes it both as an indexed, editable
 * collection and as a C# enumerable. Each member forwards the stored handle, plus the handles of
 * any wrapper arguments, to one native call, then rethrows any error recorded during that call.
 * Enumeration goes through Graphic3d_ShaderAttributeList_Iterator, which holds its own native
 * iterator over this list, so foreach and elementsAsList read the native data rather than a
 * managed copy. Ownership is tracked per wrapper: lists built by the public constructors own their
 * native object, while the one returned by Assign does not and keeps this list as its parent.
 */
using System.Collections;
using System.Collections.Generic;

namespace OCC.Graphic3d {
  public class Graphic3d_ShaderAttributeList : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<Graphic3d_ShaderAttribute>
 {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native list; it is cleared before the delete, so repeated
    /// Dispose calls free the object at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers; holding the parent reference keeps that wrapper, and so
    /// the native object it frees, from being finalized while this view of it is still reachable.
    /// </summary>
    protected object swigParent;

    public Graphic3d_ShaderAttributeList(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
      // call using the pointer is in progress.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Graphic3d_ShaderAttributeList(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // An owning wrapper frees its own native object and needs no parent; the parent is kept only
      // when the memory belongs to another wrapper.
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_ShaderAttributeList obj) {
      // A null list maps to a zero handle, so null arguments reach the native side as a null
      // pointer instead of throwing here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Graphic3d_ShaderAttributeList() {
      Dispose();
    }

    /// <summary>
    /// Runs under a lock on this wrapper so an explicit Dispose and the finalizer do not
    /// interleave; afterwards the handle is zero and later calls only repeat SuppressFinalize.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_ShaderAttributeList(swigCPtr);
          }
          // The handle is zeroed for owning and non-owning wrappers alike, so after Dispose every
          // method passes a null pointer to the native side.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }




    /// <summary>
    /// Each call creates a new iterator wrapper with its own native iterator over this list;
    /// foreach disposes it when the loop ends, because the returned enumerator type is IDisposable.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<Graphic3d_ShaderAttribute> GetEnumerator() {
      return new Graphic3d_ShaderAttributeList_Iterator(this);
    }

    /// <summary>
    /// The non-generic path returns the same iterator type, so both interfaces enumerate the same
    /// way.
    /// </summary>
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new Graphic3d_ShaderAttributeList_Iterator(this);
    }

    /// <summary>
    /// Builds a new List on every get by enumerating the native sequence, which costs several
    /// native calls per element. The List does not follow later edits to the sequence, and each
    /// element in it is a fresh owning wrapper.
    /// </summary>
    public List<Graphic3d_ShaderAttribute> elementsAsList {
      get {
        List<Graphic3d_ShaderAttribute> elts = new List<Graphic3d_ShaderAttribute>();
        foreach (Graphic3d_ShaderAttribute item in this) {
          elts.Add(item);
        }
        return elts;
      }
    }

    /// <summary>
    /// Creates a native sequence with no arguments, and this wrapper takes ownership of it.
    /// </summary>
    public Graphic3d_ShaderAttributeList() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderAttributeList__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator goes through the Standard_Transient handle accessor, so a null allocator is
    /// passed as a zero handle.
    /// </summary>
    public Graphic3d_ShaderAttributeList(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderAttributeList__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native sequence from the handle of theOther and owns it; a null theOther is
    /// passed as a zero handle.
    /// </summary>
    public Graphic3d_ShaderAttributeList(Graphic3d_ShaderAttributeList theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderAttributeList__SWIG_2(Graphic3d_ShaderAttributeList.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower and Upper come straight from the native side; use them instead of an assumed starting
    /// index when looping over Value(theIndex).
    /// </summary>
    public int Lower() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Lower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Upper(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Exchange(int I, int J) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Exchange(swigCPtr, I, J);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator handle goes through the Standard_Transient accessor; the overload without it
    /// calls a separate native entry point.
    /// </summary>
    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result wraps the pointer returned by the native assignment without owning it and keeps
    /// this list as its parent. Disposing the result therefore never deletes native memory, and
    /// this list stays reachable for as long as the result is.
    /// </summary>
    public Graphic3d_ShaderAttributeList Assign(Graphic3d_ShaderAttributeList theOther) {
      Graphic3d_ShaderAttributeList ret = new Graphic3d_ShaderAttributeList(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Assign(swigCPtr, Graphic3d_ShaderAttributeList.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The position is the iterator's handle; a null or disposed iterator passes a zero handle.
    /// </summary>
    public void Remove(Graphic3d_ShaderAttributeList_Iterator thePosition) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Remove__SWIG_0(swigCPtr, Graphic3d_ShaderAttributeList_Iterator.getCPtr(thePosition));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Remove__SWIG_1(swigCPtr, theIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both bounds go to the native call unchecked, as with the single-index overload.
    /// </summary>
    public void Remove(int theFromIndex, int theToIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(Graphic3d_ShaderAttribute theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the handle of theSeq reaches the native call. The ref variable itself is never
    /// reassigned, so the caller's reference still points at the same wrapper afterwards; the same
    /// holds for the other ref overloads below.
    /// </summary>
    public void Append(ref Graphic3d_ShaderAttributeList theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Append__SWIG_1(swigCPtr, Graphic3d_ShaderAttributeList.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(Graphic3d_ShaderAttribute theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(ref Graphic3d_ShaderAttributeList theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Prepend__SWIG_1(swigCPtr, Graphic3d_ShaderAttributeList.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The index is passed unchecked, and a null item becomes a zero handle through the
    /// Standard_Transient accessor.
    /// </summary>
    public void InsertBefore(int theIndex, Graphic3d_ShaderAttribute theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, ref Graphic3d_ShaderAttributeList theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_InsertBefore__SWIG_1(swigCPtr, theIndex, Graphic3d_ShaderAttributeList.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three InsertAfter overloads map to three separate native entry points: iterator position
    /// with one item, index with a whole sequence, and index with one item.
    /// </summary>
    public void InsertAfter(Graphic3d_ShaderAttributeList_Iterator thePosition, Graphic3d_ShaderAttribute theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_InsertAfter__SWIG_0(swigCPtr, Graphic3d_ShaderAttributeList_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, ref Graphic3d_ShaderAttributeList theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_InsertAfter__SWIG_1(swigCPtr, theIndex, Graphic3d_ShaderAttributeList.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, Graphic3d_ShaderAttribute theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theSeq is passed by handle only, so the wrapper it names is the one the native split works
    /// on.
    /// </summary>
    public void Split(int theIndex, ref Graphic3d_ShaderAttributeList theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Split(swigCPtr, theIndex, Graphic3d_ShaderAttributeList.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// ChangeFirst, ChangeLast, Value and ChangeValue each build a new owning wrapper around the
    /// returned pointer, so repeated calls give distinct C# objects even for the same element.
    /// </summary>
    public Graphic3d_ShaderAttribute ChangeFirst() {
      Graphic3d_ShaderAttribute ret = new Graphic3d_ShaderAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_ChangeFirst(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_ShaderAttribute ChangeLast() {
      Graphic3d_ShaderAttribute ret = new Graphic3d_ShaderAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_ChangeLast(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_ShaderAttribute Value(int theIndex) {
      Graphic3d_ShaderAttribute ret = new Graphic3d_ShaderAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Value(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_ShaderAttribute ChangeValue(int theIndex) {
      Graphic3d_ShaderAttribute ret = new Graphic3d_ShaderAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_ChangeValue(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null theItem goes through the Standard_Transient accessor and reaches the native setter as
    /// a zero handle.
    /// </summary>
    public void SetValue(int theIndex, Graphic3d_ShaderAttribute theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
