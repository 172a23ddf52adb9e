/*
 * Wraps a native process object held as an IntPtr inside a HandleRef. It offers static queries for
 * the executable path and folder, and instance queries for the user, system date, process id,
 * current directory and error state. Each wrapped call passes swigCPtr to OCCwrapCSharpPINVOKE and
 * then rethrows any exception the native layer left pending. Dispose deletes the native object
 * only when this wrapper owns it, and it runs either explicitly or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
namespace OSD {

public class OSD_Process : IDisposable {
  /// <summary>
  /// Native pointer; Dispose resets it to IntPtr.Zero, and that is what turns a second Dispose into
  /// a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before the delete so
  /// the delete happens once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the owner stays reachable while this wrapper points into
  /// its memory.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn true, Dispose will delete it.
  /// </summary>
  public OSD_Process(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_Process(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing, so native code receives a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(OSD_Process obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, used only if the caller never disposed the wrapper.
  /// </summary>
  ~OSD_Process() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so repeat calls skip the delete and
      // only suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_Process(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on both paths, so an explicit Dispose stops the finalizer from calling Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Holds a wrapper and lets the caller choose between sharing it and duplicating the native
  /// object.
  /// </summary>
  public struct CRef {
    public OSD_Process Ptr;

    public CRef(OSD_Process ptr) {
      Ptr = ptr;
    }

    public OSD_Process AsReference() {
      return Ptr;
    }

    public OSD_Process AsCopy() {
      // MakeCopy returns a new owning wrapper, so the copy must be disposed separately from Ptr.
      return Ptr.MakeCopy();
    }
  }

  public static TCollection.TCollection_AsciiString ExecutablePath() {
    // The returned pointer is wrapped with ownership, so disposing the string frees the native
    // copy.
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Process_ExecutablePath(), true);
    // Native errors are recorded as pending rather than thrown; this check turns them into a
    // managed exception right after the call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TCollection.TCollection_AsciiString ExecutableFolder() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Process_ExecutableFolder(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor has already wrapped the new pointer with ownership by the time the
  /// pending-error check can throw.
  /// </summary>
  public OSD_Process() : this(OCCwrapCSharpPINVOKE.new_OSD_Process(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name is filled in place through its native pointer and the ref parameter is never reassigned;
  /// a null Name passes a zero handle.
  /// </summary>
  public void TerminalType(ref TCollection.TCollection_AsciiString Name) {
    OCCwrapCSharpPINVOKE.OSD_Process_TerminalType(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Name));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Date SystemDate() {
    Quantity.Quantity_Date ret = new Quantity.Quantity_Date(OCCwrapCSharpPINVOKE.OSD_Process_SystemDate(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection.TCollection_AsciiString UserName() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Process_UserName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSuperUser() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Process_IsSuperUser(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ProcessId() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Process_ProcessId(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OSD_Path CurrentDirectory() {
    OSD_Path ret = new OSD_Path(OCCwrapCSharpPINVOKE.OSD_Process_CurrentDirectory(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failed, Reset, Perror and Error all act on error state kept by the native object; nothing is
  /// tracked on the managed side.
  /// </summary>
  public bool Failed() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Process_Failed(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reset() {
    OCCwrapCSharpPINVOKE.OSD_Process_Reset(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perror() {
    OCCwrapCSharpPINVOKE.OSD_Process_Perror(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Error() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Process_Error(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces an independent native copy owned by the new wrapper; CRef.AsCopy relies on this.
  /// </summary>
  public OSD_Process MakeCopy() {
    OSD_Process ret = new OSD_Process(OCCwrapCSharpPINVOKE.OSD_Process_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
