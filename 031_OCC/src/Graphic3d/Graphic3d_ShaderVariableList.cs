/*
 * Wraps a native sequence of shader variables behind a managed handle, so C# code can build, edit
 * and enumerate it. Each method passes swigCPtr to a matching OCCwrapCSharpPINVOKE entry point and
 * then checks SWIGPendingException, rethrowing any error the native call recorded. Items go in as
 * Standard_Transient handles, and each item read back is wrapped in a new
 * Graphic3d_ShaderVariable. Enumeration goes through Graphic3d_ShaderVariableList_Iterator, which
 * walks the native sequence. Dispose or the finalizer frees the native memory only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

namespace OCC.Graphic3d {
public class Graphic3d_ShaderVariableList : IEnumerable<Graphic3d_ShaderVariable>, IDisposable {
  /// <summary>
  /// Native object address, reset to IntPtr.Zero by Dispose; after that, every method here passes a
  /// zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence. The public constructors set it, and
  /// Dispose clears it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable,
  /// and is not finalized, while this wrapper is in use.
  /// </summary>
  protected object swigParent;

  public Graphic3d_ShaderVariableList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_ShaderVariableList(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets other wrappers pass this list to native calls. A null list becomes a zero handle rather
  /// than throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_ShaderVariableList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~Graphic3d_ShaderVariableList() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes Dispose calls and the finalizer run one at a time, so the native delete
    // happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a later Dispose skips the delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_ShaderVariableList(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released whether or not it owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh native iterator over this list. The return type is the interface, so
  /// foreach reaches MoveNext and Current through IEnumerator and not through the class members
  /// marked Obsolete with an error.
  /// </summary>
  public IEnumerator<Graphic3d_ShaderVariable> GetEnumerator() {
    return new Graphic3d_ShaderVariableList_Iterator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Graphic3d_ShaderVariableList_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed List on every read by enumerating the sequence. Later Append or Remove
  /// calls do not change the count of a List already returned. Each element is a separate wrapper
  /// produced by the iterator's Value.
  /// </summary>
  public List<Graphic3d_ShaderVariable> elementsAsList
  {
    get {
      List<Graphic3d_ShaderVariable> elements = new List<Graphic3d_ShaderVariable>();
      foreach(Graphic3d_ShaderVariable element in this) {
        elements.Add( element );
      }
      return elements;
    }
  }

  /// <summary>
  /// Allocates an empty native sequence that this wrapper owns and deletes on Dispose.
  /// </summary>
  public Graphic3d_ShaderVariableList() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderVariableList__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the default constructor, but theAllocator is handed to the native side as a
  /// Standard_Transient handle.
  /// </summary>
  public Graphic3d_ShaderVariableList(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderVariableList__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native sequence from theOther. A null theOther reaches the native side as
  /// a zero handle.
  /// </summary>
  public Graphic3d_ShaderVariableList(Graphic3d_ShaderVariableList theOther) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderVariableList__SWIG_2(Graphic3d_ShaderVariableList.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Exchange(swigCPtr, I, J);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the sequence and passes theAllocator's handle to the native call; the overload without
  /// it calls a separate entry point.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer returned by the native assignment without owning it, and keeps
  /// this list as its parent. Disposing the result frees nothing, and this list stays alive while
  /// the result is reachable.
  /// </summary>
  public Graphic3d_ShaderVariableList Assign(Graphic3d_ShaderVariableList theOther) {
    Graphic3d_ShaderVariableList ret = new Graphic3d_ShaderVariableList(OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Assign(swigCPtr, Graphic3d_ShaderVariableList.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position is given as the native pointer of a Graphic3d_ShaderVariableList_Iterator.
  /// </summary>
  public void Remove(Graphic3d_ShaderVariableList_Iterator thePosition) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Remove__SWIG_0(swigCPtr, Graphic3d_ShaderVariableList_Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(Graphic3d_ShaderVariable theItem) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theSeq's native pointer is passed; the caller's reference is not reassigned here despite
  /// ref.
  /// </summary>
  public void Append(ref Graphic3d_ShaderVariableList theSeq) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Append__SWIG_1(swigCPtr, Graphic3d_ShaderVariableList.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Graphic3d_ShaderVariable theItem) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref Graphic3d_ShaderVariableList theSeq) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Prepend__SWIG_1(swigCPtr, Graphic3d_ShaderVariableList.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, Graphic3d_ShaderVariable theItem) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref Graphic3d_ShaderVariableList theSeq) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_InsertBefore__SWIG_1(swigCPtr, theIndex, Graphic3d_ShaderVariableList.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(Graphic3d_ShaderVariableList_Iterator thePosition, Graphic3d_ShaderVariable theItem) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_InsertAfter__SWIG_0(swigCPtr, Graphic3d_ShaderVariableList_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref Graphic3d_ShaderVariableList theSeq) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_InsertAfter__SWIG_1(swigCPtr, theIndex, Graphic3d_ShaderVariableList.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, Graphic3d_ShaderVariable theItem) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is passed by its native pointer, as in the other overloads that take a second sequence.
  /// </summary>
  public void Split(int theIndex, ref Graphic3d_ShaderVariableList theSeq) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Split(swigCPtr, theIndex, Graphic3d_ShaderVariableList.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper created with cMemoryOwn true, unlike the non-owning result of
  /// Assign. ChangeLast follows the same rule.
  /// </summary>
  public Graphic3d_ShaderVariable ChangeFirst() {
    Graphic3d_ShaderVariable ret = new Graphic3d_ShaderVariable(OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_ChangeFirst(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_ShaderVariable ChangeLast() {
    Graphic3d_ShaderVariable ret = new Graphic3d_ShaderVariable(OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_ChangeLast(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue differ only in the native entry point they call. Each call hands back a
  /// new owning wrapper, so two reads of one index give two distinct managed objects.
  /// </summary>
  public Graphic3d_ShaderVariable Value(int theIndex) {
    Graphic3d_ShaderVariable ret = new Graphic3d_ShaderVariable(OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_ShaderVariable ChangeValue(int theIndex) {
    Graphic3d_ShaderVariable ret = new Graphic3d_ShaderVariable(OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed as a Standard_Transient handle, so a null item becomes a zero handle.
  /// </summary>
  public void SetValue(int theIndex, Graphic3d_ShaderVariable theItem) {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
} // Graphic3d_ShaderVariableList
} // OCC.Graphic3d
