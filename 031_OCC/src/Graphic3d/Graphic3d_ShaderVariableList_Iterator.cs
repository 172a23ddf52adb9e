/*
 * Steps through a native shader-variable sequence and exposes it as an IEnumerator so foreach can
 * use it. MoveNext reports More before its first Next, so the native iterator starts on the first
 * item, while IEnumerator expects a position before it. myIsPreFirst bridges the two in MoveNext
 * and Current. More, Next and Value call the native iterator directly and rethrow any pending
 * native error. The native iterator is owned and released under the same Dispose rules as the list
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

namespace OCC.Graphic3d {
public class Graphic3d_ShaderVariableList_Iterator : IEnumerator<Graphic3d_ShaderVariable>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// True until the first MoveNext. While it is set, Current throws instead of reading the native
  /// iterator.
  /// </summary>
  private bool myIsPreFirst = true;


  public Graphic3d_ShaderVariableList_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_ShaderVariableList_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Graphic3d_ShaderVariableList_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_ShaderVariableList_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_ShaderVariableList_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Example with two items: the first call only clears myIsPreFirst, and More() is true (item 1).
  /// The second calls Next, and More() is true (item 2). The third calls Next, More() is false, and
  /// foreach ends.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // https://stackoverflow.com/a/5560716
    if(myIsPreFirst) {
      myIsPreFirst = false;
      return this.More();
    }
    this.Next();
    return this.More();
  }

  /// <summary>
  /// Reset always throws; enumerating again needs a new iterator from GetEnumerator.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object IEnumerator.Current {
    get {
      if(myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public Graphic3d_ShaderVariable Current {
    get {
      if(myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  /// <summary>
  /// Unlike Current, this reads Value() without checking myIsPreFirst, so it works on an iterator
  /// driven directly with More and Next.
  /// </summary>
  public Graphic3d_ShaderVariable value
  {
    get {
      return this.Value();
    }
  }

  /// <summary>
  /// Owns the new native iterator, which Dispose deletes; foreach disposes the enumerator when the
  /// loop ends.
  /// </summary>
  public Graphic3d_ShaderVariableList_Iterator(Graphic3d_ShaderVariableList arg0) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderVariableList_Iterator(Graphic3d_ShaderVariableList.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_ShaderVariable Value() {
    Graphic3d_ShaderVariable ret = new Graphic3d_ShaderVariable(OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_ShaderVariable ChangeValue() {
    Graphic3d_ShaderVariable ret = new Graphic3d_ShaderVariable(OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariableList_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
} // Graphic3d_ShaderVariableList_Iterator
} // OCC.Graphic3d
