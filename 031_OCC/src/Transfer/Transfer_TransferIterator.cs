/*
 * Wraps a native iterator over Transfer_Binder items. Items are added with AddItem, narrowed by
 * the Select methods and walked with Start, More, Next and Value, while the other parameterless
 * queries read the native iterator's state. It is a root wrapper that implements IDisposable
 * directly and owns its native object when built by the parameterless constructor. Every call
 * forwards swigCPtr and rethrows any pending native exception before returning.
 */
namespace OCC.Transfer {

using System;
using System.Runtime.InteropServices;
using OCC;
using OCC.Standard;
using OCC.Interface;

public class Transfer_TransferIterator : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call; Dispose replaces it
  /// with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, keeping Parent reachable by the garbage collector for as
  /// long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public Transfer_TransferIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// When cMemoryOwn is true, Parent is ignored, because an owning wrapper does not depend on
  /// another object staying alive.
  /// </summary>
  public Transfer_TransferIterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Transfer_TransferIterator obj) {
    return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer goes through Dispose; Dispose calls GC.SuppressFinalize, so an instance disposed
  /// explicitly is not finalized again.
  /// </summary>
  ~Transfer_TransferIterator() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can add cleanup. After the first call the handle is zero, so later calls
  /// skip the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_TransferIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Transfer_TransferIterator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferIterator(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(Transfer_Binder atr) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_AddItem(swigCPtr, Standard_Transient.getCPtr(atr));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Select methods forward their filter argument and keep flag with no managed-side checks;
  /// any rejection shows up only as a pending native exception thrown after the call.
  /// </summary>
  public void SelectBinder(Standard_Type atype, bool keep) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectBinder(swigCPtr, Standard_Transient.getCPtr(atype), keep);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SelectResult(Standard_Type atype, bool keep) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectResult(swigCPtr, Standard_Transient.getCPtr(atype), keep);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SelectUnique(bool keep) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectUnique(swigCPtr, keep);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// num is passed as given; there is no range check on the managed side.
  /// </summary>
  public void SelectItem(int num, bool keep) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectItem(swigCPtr, num, keep);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Number() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Number(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start, More and Next each make a single native call and keep no managed state, so the
  /// iteration position lives only in the native iterator.
  /// </summary>
  public void Start() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Start(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_Binder Value() {
    // Each call builds a new Transfer_Binder wrapper with ownership true, so two calls at the same
    // position return distinct managed objects.
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasResult() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasResult(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasUniqueResult() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasUniqueResult(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Standard_Type ResultType() {
    // Returns a new owning Standard_Type wrapper on every call.
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_ResultType(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasTransientResult() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasTransientResult(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Standard_Transient TransientResult() {
    Standard_Transient ret = new Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_TransientResult(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transfer_StatusExec Status() {
    // The native int is cast straight to Transfer_StatusExec, so a value matching no enum member
    // passes through unchecked.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Status(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Transfer_StatusExec)ret;
  }

  public bool HasFails() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasFails(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasWarnings() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_Check Check() {
    // Returns a new owning Interface_Check wrapper on every call; changing it does not change this
    // iterator's wrapper state.
    Interface_Check ret = new Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Check(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
