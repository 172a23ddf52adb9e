/*
 * Wraps a native object and three static native calls: format registration on an application, a
 * factory keyed by a GUID, and an attribute driver table built for a messenger. An instance holds
 * a native pointer and an ownership flag, and that flag decides whether Dispose or the finalizer
 * deletes the native side. Every static call checks for a pending native exception right after it
 * returns and rethrows it as a managed one.
 */
namespace OCC.BinLDrivers {

using System;
using System.Runtime.InteropServices;

public class BinLDrivers : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BinLDrivers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When this wrapper does not own the native memory, it keeps a reference to Parent so the owner
  /// stays reachable while this pointer is in use; when it does own the memory, Parent is ignored.
  /// </summary>
  public BinLDrivers(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
 }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(BinLDrivers obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BinLDrivers() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a second call, including the one
  /// from the finalizer, never deletes twice. The handle is zeroed whether or not this wrapper
  /// owned it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BinLDrivers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static OCC.Standard.Standard_Transient Factory(OCC.Standard.Standard_GUID theGUID) {
    // The returned wrapper owns the native result, so disposing it deletes that object.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_Factory(OCC.Standard.Standard_GUID.getCPtr(theGUID)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void DefineFormat(OCC.TDocStd.TDocStd_Application theApp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DefineFormat(OCC.Standard.Standard_Transient.getCPtr(theApp));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t AttributeDrivers(OCC.Message.Message_Messenger MsgDrv) {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_AttributeDrivers(OCC.Standard.Standard_Transient.getCPtr(MsgDrv)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates and owns the native object first; only after that does the
  /// body check for a native exception.
  /// </summary>
  public BinLDrivers() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinLDrivers(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
