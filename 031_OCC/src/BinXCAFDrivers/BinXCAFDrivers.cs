/*
 * Follows the same pattern as BinLDrivers, but for the BinXCAFDrivers native entry points. A
 * native pointer, owned or borrowed, is released by Dispose or the finalizer. Three static calls
 * register the format on an application, build an object from a GUID, and return an attribute
 * driver table for a messenger. Each call rethrows a pending native exception before it returns.
 */
namespace OCC.BinXCAFDrivers {

using System;
using System.Runtime.InteropServices;

public class BinXCAFDrivers : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BinXCAFDrivers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When this wrapper does not own the native memory, it keeps Parent referenced so the owner
  /// stays reachable while this pointer is used.
  /// </summary>
  public BinXCAFDrivers(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
 }

  /// <summary>
  /// A null wrapper gives a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(BinXCAFDrivers obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BinXCAFDrivers() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete so repeated calls delete at most once.
  /// The handle is zeroed afterwards in every case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BinXCAFDrivers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The result wrapper owns the native object the factory returns.
  /// </summary>
  public static OCC.Standard.Standard_Transient Factory(OCC.Standard.Standard_GUID theGUID) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.BinXCAFDrivers_Factory(OCC.Standard.Standard_GUID.getCPtr(theGUID)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void DefineFormat(OCC.TDocStd.TDocStd_Application theApp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinXCAFDrivers_DefineFormat(OCC.Standard.Standard_Transient.getCPtr(theApp));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: the table is built from the messenger alone, without an instance.
  /// </summary>
  public static OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t AttributeDrivers(OCC.Message.Message_Messenger MsgDrv) {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t(OCC.SWIG.OCCwrapCSharpPINVOKE.BinXCAFDrivers_AttributeDrivers(OCC.Standard.Standard_Transient.getCPtr(MsgDrv)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BinXCAFDrivers() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinXCAFDrivers(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
