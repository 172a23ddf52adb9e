/*
 * Adapts a native sequence iterator to the .NET IEnumerator pattern so foreach can walk a
 * SelectMgr_SequenceOfSelection. The myIsPreFirst flag connects the two models: the first MoveNext
 * only checks More, later ones call Next and then More, and Current reads Value only after the
 * first MoveNext. Each read of an item builds a new SelectMgr_Selection wrapper.
 */
namespace OCC {
namespace SelectMgr {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class SelectMgr_SequenceOfSelection_Iterator : global::System.Collections.Generic.IEnumerator<SelectMgr_Selection>, global::System.IDisposable, global::System.Collections.IEnumerator {
  /// <summary>
  /// True until the first MoveNext; the code treats a newly created native iterator as already on
  /// the first item. With two items, MoveNext returns true (first item), then calls Next and
  /// returns true (second), then calls Next and returns false.
  /// </summary>
  private bool myIsPreFirst = true;
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public SelectMgr_SequenceOfSelection_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SelectMgr_SequenceOfSelection_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(SelectMgr_SequenceOfSelection_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_SequenceOfSelection_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_SelectMgr_SequenceOfSelection_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error, so source code cannot call it directly on this class; enumeration
  /// through the IEnumerator interfaces still reaches it.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    else {
      Next();
      return More();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Rewinding is not supported; call GetEnumerator on the sequence again to start a new pass.
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Before the first MoveNext there is no current item, so this throws instead of touching the
      // native iterator.
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public SelectMgr_Selection Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }


  /// <summary>
  /// Builds an owning native iterator over arg0; a null arg0 is passed as a zero pointer.
  /// </summary>
  public SelectMgr_SequenceOfSelection_Iterator(SelectMgr_SequenceOfSelection arg0) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfSelection_Iterator(SelectMgr_SequenceOfSelection.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_Selection value {
    get {
      return Value();
    } 
  }

  /// <summary>
  /// Every call wraps the native item in a new SelectMgr_Selection with the ownership flag set, so
  /// repeated reads of Current or value give distinct wrapper objects.
  /// </summary>
  public SelectMgr_Selection Value() {
    SelectMgr_Selection ret = new SelectMgr_Selection(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_Selection ChangeValue() {
    SelectMgr_Selection ret = new SelectMgr_Selection(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
