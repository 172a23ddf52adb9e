/*
 * Wraps a native writer whose lifetime this class manages itself through swigCPtr, swigCMemOwn and
 * Dispose. A writer is built with no arguments, from a norm string or from a work session; a norm
 * or session can also be set later. Shapes are passed in through TransferShape and written with
 * WriteFile. Each of these calls forwards swigCPtr to one native function and rethrows any queued
 * SWIGPendingException. Status results are native ints cast to IFSelect_ReturnStatus.
 */
namespace OCC.XSControl {
 using System;
 using System.Runtime.InteropServices;
 
 public class XSControl_Writer : IDisposable {
  /// <summary>
  /// The native pointer paired with this object; HandleRef keeps the wrapper reachable for the
  /// duration of each P/Invoke call that receives it. Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native writer; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its memory, and keeps Parent reachable for as long as
  /// this wrapper is.
  /// </summary>
  protected object swigParent;
  public XSControl_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public XSControl_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        // An owning wrapper needs no parent reference, so Parent is kept only for borrowed
        // pointers.
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(XSControl_Writer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer, so an owning writer that was never disposed still has its
  /// native object deleted when collected.
  /// </summary>
  ~XSControl_Writer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this serializes concurrent Dispose calls, keeping the check-then-delete steps
    // together.
    lock(this) {
      // A zero handle means the wrapper was already disposed or wraps nothing, so repeated calls
      // do nothing further.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call leaves ownership false even if the native
          // delete throws.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_XSControl_Writer(swigCPtr);
        }
        // Zeroing the handle makes later method calls pass a null pointer rather than a pointer to
        // freed memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose keeps the finalizer from running
      // Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }
  public XSControl_Writer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// norm is marshalled as a string to the native constructor and is not validated on the C# side.
  /// </summary>
  public XSControl_Writer(string norm) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_1(norm), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The session is passed through its Standard_Transient handle together with scratch; the
  /// one-argument overload below uses a separate native constructor rather than a default.
  /// </summary>
  public XSControl_Writer(XSControl_WorkSession WS, bool scratch) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public XSControl_Writer(XSControl_WorkSession WS) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool SetNorm(string norm) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_SetNorm(swigCPtr, norm);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void SetWS(XSControl_WorkSession WS, bool scratch) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_SetWS__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS), scratch);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public void SetWS(XSControl_WorkSession WS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_SetWS__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Each call wraps the native session in a new owning XSControl_WorkSession.
  /// </summary>
  public XSControl_WorkSession WS() {
    XSControl_WorkSession ret = new XSControl_WorkSession(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_WS(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// newone is forwarded as is; the parameterless overload leaves its value to the native side.
  /// </summary>
  public OCC.Interface.Interface_InterfaceModel Model(bool newone) {
    OCC.Interface.Interface_InterfaceModel ret = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_Model__SWIG_0(swigCPtr, newone), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public OCC.Interface.Interface_InterfaceModel Model() {
    OCC.Interface.Interface_InterfaceModel ret = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_Model__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// mode and theProgress go to native unchanged; the shorter overloads drop trailing arguments and
  /// call separate native functions.
  /// </summary>
  public OCC.IFSelect.IFSelect_ReturnStatus TransferShape(OCC.TopoDS.TopoDS_Shape sh, int mode, OCC.Message.Message_ProgressRange theProgress) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_TransferShape__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), mode, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }
  public OCC.IFSelect.IFSelect_ReturnStatus TransferShape(OCC.TopoDS.TopoDS_Shape sh, int mode) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_TransferShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }
  public OCC.IFSelect.IFSelect_ReturnStatus TransferShape(OCC.TopoDS.TopoDS_Shape sh) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_TransferShape__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }
  /// <summary>
  /// filename is marshalled as a string, and the native int status is cast to IFSelect_ReturnStatus
  /// without validation.
  /// </summary>
  public OCC.IFSelect.IFSelect_ReturnStatus WriteFile(string filename) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_WriteFile(swigCPtr, filename);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }
  /// <summary>
  /// what and mode are plain ints passed through unchecked; the one-argument form calls a separate
  /// native function.
  /// </summary>
  public void PrintStatsTransfer(int what, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public void PrintStatsTransfer(int what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_PrintStatsTransfer__SWIG_1(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
 }
}
