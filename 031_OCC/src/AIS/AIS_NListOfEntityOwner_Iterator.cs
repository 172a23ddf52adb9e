/*
 * Adapts a native forward iterator over an entity-owner list to the .NET enumerator interfaces.
 * The native side offers More, Next and Value, while .NET expects a MoveNext that is called before
 * the first Current. A pre-first flag bridges the two: the first MoveNext reads the start position
 * without advancing. The object owns its native iterator and frees it through the same Dispose
 * pattern the list wrapper uses.
 */
namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;

using OCC.SelectMgr;
using OCC.Standard;
using OCC.SWIG;

public class AIS_NListOfEntityOwner_Iterator : global::System.Collections.Generic.IEnumerator<SelectMgr_EntityOwner>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native iterator.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the non-owning constructor, to keep the owner reachable.
  /// </summary>
  protected object swigParent;

  public AIS_NListOfEntityOwner_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public AIS_NListOfEntityOwner_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if ( !cMemoryOwn ) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_NListOfEntityOwner_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIS_NListOfEntityOwner_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_NListOfEntityOwner_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext; it keeps that call from skipping the first element and guards
  /// Current.
  /// </summary>
  private bool myIsPreFirst = true;
  /// <summary>
  /// Marked obsolete as an error, so direct calls from C# fail to compile, while use through the
  /// interface, as in foreach over the list, still works.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // For a two-item list: the first call returns More() true at item 1, the second calls Next and
    // returns true at item 2, and the third calls Next and returns false. For an empty list the
    // first call returns false.
    if (myIsPreFirst) 
    {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Rewinding is not supported; create a new iterator from the list instead.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Reading Current before the first MoveNext throws instead of returning the head element.
      if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public SelectMgr_EntityOwner Current { get {
    if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
    return Value();
  } }

  /// <summary>
  /// Property form of Value with no pre-first check; it reads the native position directly.
  /// </summary>
  public SelectMgr_EntityOwner value { get {
    return Value();
  }}

  /// <summary>
  /// Starts the native iterator at the head of arg0 and owns it; a null arg0 passes a null pointer.
  /// </summary>
  public AIS_NListOfEntityOwner_Iterator(AIS_NListOfEntityOwner arg0) : this(OCCwrapCSharpPINVOKE.new_AIS_NListOfEntityOwner_Iterator(AIS_NListOfEntityOwner.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner Value() {
    // Each read returns a new owning wrapper around the element at the current position.
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_EntityOwner ChangeValue() {
    // Wraps its result the same way as Value, but calls the native ChangeValue entry point.
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
