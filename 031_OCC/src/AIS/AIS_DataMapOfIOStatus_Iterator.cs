/*
 * Walks the entries of a native map from interactive objects to global statuses. Construct it from
 * a map, then loop while More() is true, reading Key() and Value() or ChangeValue() and calling
 * Next() to advance. Each accessor wraps the current native entry in a new owning C# wrapper. The
 * iterator's own native state is released once, by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class AIS_DataMapOfIOStatus_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This is set only by the parent constructor for borrowed iterators, and it keeps the owner
  /// alive while the iterator is in use.
  /// </summary>
  protected object swigParent;

  public AIS_DataMapOfIOStatus_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public AIS_DataMapOfIOStatus_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(AIS_DataMapOfIOStatus_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIS_DataMapOfIOStatus_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Release works as in the map: ownership is cleared before the delete and the handle is zeroed
  /// after, so a repeated call deletes nothing.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_DataMapOfIOStatus_Iterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }
  }

  /// <summary>
  /// The new native iterator is built over arg0's native map and is owned by this wrapper.
  /// </summary>
  public AIS_DataMapOfIOStatus_Iterator(AIS_DataMapOfIOStatus arg0) : this(OCCwrapCSharpPINVOKE.new_AIS_DataMapOfIOStatus_Iterator(AIS_DataMapOfIOStatus.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a fresh owning wrapper, so calling Key twice on one entry yields two
  /// distinct C# objects.
  /// </summary>
  public AIS_InteractiveObject Key() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Iterator_Key(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_GlobalStatus Value() {
    AIS_GlobalStatus ret = new AIS_GlobalStatus(OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_GlobalStatus ChangeValue() {
    AIS_GlobalStatus ret = new AIS_GlobalStatus(OCCwrapCSharpPINVOKE.AIS_DataMapOfIOStatus_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
