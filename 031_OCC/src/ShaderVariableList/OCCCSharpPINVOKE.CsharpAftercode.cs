/*
 * Wraps a native sequence of shader variables and two native selection filters in managed classes,
 * each holding a raw handle and a flag saying whether it owns that handle. ShaderVariableList
 * passes its handle to a native entry point for every list operation. ShaderVariableList_Iterator
 * adapts a native cursor (More, Next, Value) to the IEnumerator protocol, which is how foreach and
 * elementsAsList walk the list. Most native calls are followed by a check for an exception left
 * pending on the native side, so errors are thrown only after the call returns. Dispose deletes
 * native memory only for wrappers created as owners, while Assign's result keeps a reference to
 * its parent instead.
 */
namespace OCC.ShaderVariableList {
using System;
using System.Runtime.InteropServices;
using Standard;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// Managed view of one native list object, reached only through swigCPtr. Every method below passes
/// that handle, so after Dispose they pass a zero handle.
/// </summary>
public class ShaderVariableList : IEnumerable<OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable>, IDisposable {
  /// <summary>
  /// HandleRef names this object as the wrapper, which keeps it reachable during each
  /// platform-invoke call that takes the handle, so the finalizer cannot free the native list
  /// mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list. The creating constructors pass true, and Assign
  /// passes false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the parent keeps that object from being finalized
  /// while this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true it is deleted on Dispose, so two
  /// owning wrappers over one pointer would delete it twice.
  /// </summary>
  public ShaderVariableList(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShaderVariableList(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is dropped when this wrapper owns the pointer.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Maps null to a zero handle so native entry points receive a null pointer instead of a
  /// NullReferenceException being thrown here; new ShaderVariableList(null) passes a zero handle to
  /// the native constructor.
  /// </summary>
  public static HandleRef getCPtr(ShaderVariableList obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ShaderVariableList() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes Dispose and the finalizer run one at a time, and the zero-handle check turns
    // every call after the first into a no-op.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second entry cannot delete the same native list again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShaderVariableList(swigCPtr);
        }
        // The zero handle marks the wrapper as disposed, and later method calls pass a null
        // pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Each call creates a fresh native iterator over this list. foreach disposes it when the loop
/// ends, which deletes that iterator.
/// </summary>
public IEnumerator<OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable> GetEnumerator() {
    return new ShaderVariableList_Iterator(this);
}

/// <summary>
/// Non-generic form required by IEnumerable, returning the same iterator type.
/// </summary>
IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ShaderVariableList_Iterator(this);
}

/// <summary>
/// Copies element wrappers, not elements. Each item comes from the iterator's Value and carries a
/// false ownership flag, so the List shows the native contents at call time; a list of three
/// variables yields Count 3 in iteration order.
/// </summary>
public List<OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable> elementsAsList { get {
      List<OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable> retValue = new List<OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable>();
      foreach( OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable item in this ) {
         retValue.Add(item);
      }
      return retValue;} }
  /// <summary>
  /// Creates a native list with no arguments and takes ownership of it.
  /// </summary>
  public ShaderVariableList() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShaderVariableList__SWIG_0(), true) {
    // Runs after the chained constructor has already wrapped the pointer, so a failed native
    // construction throws from here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes over as its Standard_Transient handle, and a null allocator becomes a zero
  /// handle.
  /// </summary>
  public ShaderVariableList(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShaderVariableList__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theOther's handle to a native constructor and owns the pointer it returns.
  /// </summary>
  public ShaderVariableList(ShaderVariableList theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShaderVariableList__SWIG_2(ShaderVariableList.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length, Lower and Upper each call their own native entry point and return its int only
  /// after the pending-exception check.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indices reach native code without any managed range check, and a native error surfaces through
  /// the pending-exception check.
  /// </summary>
  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the allocator as a Standard_Transient handle, with null becoming a zero handle; the
  /// parameterless Clear below uses a separate native entry point.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer returned by native assignment without ownership and with this as parent. The
  /// result therefore never deletes native memory, and it keeps this list from being finalized
  /// while the result is reachable.
  /// </summary>
  public ShaderVariableList Assign(ShaderVariableList theOther) {
    ShaderVariableList ret = new ShaderVariableList(OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Assign(swigCPtr, ShaderVariableList.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the iterator's native handle, so a null or disposed iterator is passed as a zero
  /// handle.
  /// </summary>
  public void Remove(ShaderVariableList_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Remove__SWIG_0(swigCPtr, ShaderVariableList_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are passed through unchanged to a third native Remove entry point.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the item's native pointer is passed, and this list keeps no reference to the managed
  /// ShaderVariable wrapper.
  /// </summary>
  public void Append(OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Append__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier does not change what is sent: only theSeq's handle is passed, and the
  /// variable is never reassigned.
  /// </summary>
  public void Append(ref ShaderVariableList theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Append__SWIG_1(swigCPtr, ShaderVariableList.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Prepend__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref ShaderVariableList theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Prepend__SWIG_1(swigCPtr, ShaderVariableList.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two InsertBefore overloads, like Append and Prepend, pick separate native entry points by
  /// argument type: a single item or a whole list.
  /// </summary>
  public void InsertBefore(int theIndex, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref ShaderVariableList theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_InsertBefore__SWIG_1(swigCPtr, theIndex, ShaderVariableList.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three InsertAfter overloads map to distinct native entry points: iterator with item, index
  /// with list, and index with item.
  /// </summary>
  public void InsertAfter(ShaderVariableList_Iterator thePosition, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_InsertAfter__SWIG_0(swigCPtr, ShaderVariableList_Iterator.getCPtr(thePosition), OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref ShaderVariableList theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_InsertAfter__SWIG_1(swigCPtr, theIndex, ShaderVariableList.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Append, ref only passes theSeq's handle, and the caller's variable still refers to the
  /// same wrapper afterwards.
  /// </summary>
  public void Split(int theIndex, ref ShaderVariableList theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Split(swigCPtr, theIndex, ShaderVariableList.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper with no parent reference around the returned pointer, so
  /// disposing it deletes nothing.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ChangeFirst() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_ChangeFirst(swigCPtr);
    OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ret = new OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ChangeLast() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_ChangeLast(swigCPtr);
    OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ret = new OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new wrapper on each call, so two calls with the same index give two distinct managed
  /// objects.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable Value(int theIndex) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Value(swigCPtr, theIndex);
    OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ret = new OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ChangeValue(int theIndex) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_ChangeValue(swigCPtr, theIndex);
    OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ret = new OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the item's native pointer, and the managed wrapper is not retained.
  /// </summary>
  public void SetValue(int theIndex, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_SetValue(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
/// <summary>
/// Adapts the native cursor to IEnumerator. The first element reported is wherever the native
/// iterator stands at construction, because the first MoveNext does not call Next.
/// </summary>
public class ShaderVariableList_Iterator : IEnumerator<OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable>, IDisposable, IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext. It makes MoveNext skip Next once and makes Current throw before
  /// enumeration starts.
  /// </summary>
  private bool myIsPreFirst = true;

  public ShaderVariableList_Iterator(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShaderVariableList_Iterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Same null-to-zero-handle mapping as ShaderVariableList.getCPtr, used when an iterator is
  /// passed to Remove or InsertAfter.
  /// </summary>
  public static HandleRef getCPtr(ShaderVariableList_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShaderVariableList_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Same release rules as ShaderVariableList.Dispose. foreach calls it after the loop, deleting
  /// the native iterator created by GetEnumerator.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShaderVariableList_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
                  /// <summary>
                  /// Obsolete as an error, so direct calls through a ShaderVariableList_Iterator
                  /// reference fail to compile. foreach still reaches this method through the
                  /// IEnumerator&lt;T&gt; that GetEnumerator returns.
                  /// </summary>
                  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual bool MoveNext() {
    // Trace for two elements: call 1 clears the flag and returns More() true at the first element;
    // call 2 runs Next and returns true at the second; call 3 runs Next and returns false. On an
    // empty list, call 1 returns false at once.
    if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
    }

    Next();
    return More();
}

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset()
{
    // Always throws, so enumerating again needs a new iterator from GetEnumerator.
    throw new System.InvalidOperationException("Not implemented");
}

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current {
    get {
        // This guard covers only the position before the first MoveNext and does not consult
        // More().
        if (myIsPreFirst)
        {
            throw new System.InvalidOperationException("Enumerator at invalid position");
        }

        return Value();
    }
}

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable Current {
    // Each read builds a new non-owning wrapper through Value().
    get {
        if (myIsPreFirst)
        {
            throw new System.InvalidOperationException("Enumerator at invalid position");
        }

        return Value();
    }
}

/// <summary>
/// Property form of Value(). Each read builds a new wrapper, and there is no position guard.
/// </summary>
public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable value { get {return Value();} }
/// <summary>
/// Creates a native iterator over arg0 and owns it. A null list is passed as a zero handle.
/// </summary>
public ShaderVariableList_Iterator(ShaderVariableList arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShaderVariableList_Iterator(ShaderVariableList.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MoveNext calls this after every step, so its result alone decides when foreach stops.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native cursor. MoveNext calls it on every call except the first.
  /// </summary>
  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper with no parent, so the wrapper keeps neither this iterator nor
  /// its list reachable.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable Value() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Iterator_Value(swigCPtr);
    OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ret = new OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as Value, using the native ChangeValue entry point.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ChangeValue() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.ShaderVariableList_Iterator_ChangeValue(swigCPtr);
    OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable ret = new OCC.Graphic3d.Graphic3d_ShaderObject.ShaderVariable(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}


namespace OCC.SelectMgr {
using System;
using System.Runtime.InteropServices;
using Standard;


/// <summary>
/// Wrapper whose native handle lives in the SelectMgr_CompositionFilter base; this class declares
/// only construction and type queries.
/// </summary>
public class SelectMgr_AndFilter : SelectMgr_CompositionFilter {
  /// <summary>
  /// Adopts an existing pointer, and the base constructor handles ownership.
  /// </summary>
  public SelectMgr_AndFilter(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private and only forwards to the base checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Creates a native filter and takes ownership of it.
  /// </summary>
  public SelectMgr_AndFilter() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_AndFilter(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// static new hides the base class's get_type_name, so the version called depends on the type
  /// named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndFilter_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by native DownCast in a new owning wrapper. A null T is passed as a
  /// zero handle.
  /// </summary>
  public static new SelectMgr_AndFilter DownCast(Standard_Transient T) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndFilter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
    SelectMgr_AndFilter ret = new SelectMgr_AndFilter(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned type descriptor in an owning Standard_Type.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndFilter_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Same wrapper pattern as SelectMgr_AndFilter, plus a filter type that crosses the native boundary
/// as an int.
/// </summary>
public class SelectMgr_AndOrFilter : SelectMgr_CompositionFilter {
  public SelectMgr_AndOrFilter(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// The enum is cast to int for the native call. FilterType casts the native int back, so a value
  /// outside the named members round-trips as its number.
  /// </summary>
  public SelectMgr_AndOrFilter(SelectMgr_FilterType theFilterType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_AndOrFilter((int)theFilterType), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the opaque handle of theObjects through the swigCPtr inherited from the base, and
  /// the wrapper is not retained.
  /// </summary>
  public void SetDisabledObjects(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_NMapOfTransient_t theObjects) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndOrFilter_SetDisabledObjects(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_NMapOfTransient_t.getCPtr(theObjects));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_FilterType FilterType() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndOrFilter_FilterType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (SelectMgr_FilterType)ret;
  }

  public void SetFilterType(SelectMgr_FilterType theFilterType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndOrFilter_SetFilterType(swigCPtr, (int)theFilterType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndOrFilter_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like SelectMgr_AndFilter.DownCast, returns a new owning wrapper around the native result.
  /// </summary>
  public static new SelectMgr_AndOrFilter DownCast(Standard_Transient T) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndOrFilter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
    SelectMgr_AndOrFilter ret = new SelectMgr_AndOrFilter(cPtr, true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned type descriptor in an owning Standard_Type.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_AndOrFilter_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
