/*
 * Wraps a native reader object in a managed class. Each public method passes the held pointer and
 * its arguments to a matching entry point on OCCwrapCSharpPINVOKE, then checks
 * SWIGPendingException and throws any error the native side recorded before returning a value.
 * Returned native objects are wrapped in new managed objects, most of them owning, so their own
 * Dispose frees them. The methods cover reading a file or stream, transferring roots, entities or
 * lists, fetching shapes, and printing checks and statistics, but the wrapper itself checks no
 * order of calls. Native lifetime is governed by swigCMemOwn, swigParent and Dispose.
 */
namespace OCC.XSControl {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Holds one native pointer, and implements IDisposable so the native object can be freed at a
/// known point instead of waiting for the finalizer.
/// </summary>
public class XSControl_Reader : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected while a
  /// native call that received the pointer is still running. Dispose turns it into a zero handle,
  /// and later calls pass that zero pointer to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own the native memory. Keeping the owner reachable stops it
  /// from being collected while this wrapper is still in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer without any check. When cMemoryOwn is false, the caller stays
  /// responsible for freeing it.
  /// </summary>
  public XSControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is dropped when cMemoryOwn is true, because an owning wrapper frees its own memory and
  /// needs no owner kept alive.
  /// </summary>
  public XSControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Static so it accepts null: a null wrapper maps to a zero handle, which the native side
  /// receives as a null pointer, instead of throwing NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(XSControl_Reader obj) {
    if(obj != null) return obj.swigCPtr;
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. In that case
  /// it frees an owned native object on the finalizer thread.
  /// </summary>
  ~XSControl_Reader() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the first call deletes an owned object and zeroes the handle, and any later call
  /// finds a zero handle and goes straight to SuppressFinalize. The lock stops two concurrent
  /// Dispose calls from deleting the same pointer twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so that even if the delete throws, no later Dispose
          // tries to delete again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_XSControl_Reader(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so a non-owning wrapper also stops passing
        // the pointer after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native constructor runs and the chained constructor wraps its result as owned before this
  /// body checks for a pending exception. A failure is therefore thrown only after the wrapper
  /// already holds the pointer.
  /// </summary>
  public XSControl_Reader() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_0(), true) {
    // Native errors are stored instead of crossing the boundary as exceptions. Checking Pending
    // right after each call ties a stored error to that call, and every method below repeats this
    // check before returning.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// norm is forwarded as a plain string; any check of its value happens natively.
  /// </summary>
  public XSControl_Reader(string norm) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_1(norm), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WS goes through Standard_Transient.getCPtr, so XSControl_WorkSession must derive from
  /// Standard_Transient, and a null WS is sent as a null pointer.
  /// </summary>
  public XSControl_Reader(XSControl_WorkSession WS, bool scratch) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form but without scratch, leaving that choice to the native default.
  /// </summary>
  public XSControl_Reader(XSControl_WorkSession WS) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag directly. A false result is not turned into an exception, so
  /// callers must check it.
  /// </summary>
  public bool SetNorm(string norm) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_SetNorm(swigCPtr, norm);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the session on an existing reader; scratch is forwarded unchanged.
  /// </summary>
  public void SetWS(XSControl_WorkSession WS, bool scratch) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_SetWS__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS), scratch);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWS(XSControl_WorkSession WS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_SetWS__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned pointer. Two calls therefore give
  /// two distinct managed objects, and each must be disposed separately.
  /// </summary>
  public XSControl_WorkSession WS() {
    XSControl_WorkSession ret = new XSControl_WorkSession(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_WS(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to IFSelect_ReturnStatus without validation. C# enum casts accept any
  /// integer, so a value outside the declared members passes through as is. Virtual, so a subclass
  /// can replace it.
  /// </summary>
  public virtual OCC.IFSelect.IFSelect_ReturnStatus ReadFile(string filename) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_ReadFile(swigCPtr, filename);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }

  /// <summary>
  /// The stream is an opaque wrapper around a native std::istream. Only its pointer crosses the
  /// boundary, with theName forwarded beside it.
  /// </summary>
  public virtual OCC.IFSelect.IFSelect_ReturnStatus ReadStream(string theName, OCC.SWIG.SWIGTYPE_p_std__istream theIStream) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_ReadStream(swigCPtr, theName, OCC.SWIG.SWIGTYPE_p_std__istream.getCPtr(theIStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }

  /// <summary>
  /// Wraps the returned model as owned, like WS, so every call yields a fresh wrapper to dispose.
  /// </summary>
  public OCC.Interface.Interface_InterfaceModel Model() {
    OCC.Interface.Interface_InterfaceModel ret = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_Model(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four GiveList overloads differ only in their arguments: two strings, one string, none, or
  /// a string plus an entity. Each returns a new owned sequence wrapper.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfTransient GiveList(string first, string second) {
    OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_0(swigCPtr, first, second), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HSequenceOfTransient GiveList(string first) {
    OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_1(swigCPtr, first), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HSequenceOfTransient GiveList() {
    OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null ent becomes a null pointer through Standard_Transient.getCPtr.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfTransient GiveList(string first, OCC.Standard.Standard_Transient ent) {
    OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_3(swigCPtr, first, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, unlike the transfer methods, so a subclass may report a different root count.
  /// </summary>
  public virtual int NbRootsForTransfer() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_NbRootsForTransfer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is forwarded unchecked and the managed side does no range test. Any bounds rule is applied
  /// natively, and a failure surfaces through the pending-exception check.
  /// </summary>
  public OCC.Standard.Standard_Transient RootForTransfer(int num) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_RootForTransfer__SWIG_0(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without num, the native default index is used.
  /// </summary>
  public OCC.Standard.Standard_Transient RootForTransfer() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_RootForTransfer__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The progress range crosses only as a pointer. Overloads without it leave the native side to
  /// use its default.
  /// </summary>
  public bool TransferOneRoot(int num, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOneRoot__SWIG_0(swigCPtr, num, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool TransferOneRoot(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOneRoot__SWIG_1(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool TransferOneRoot() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOneRoot__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument pattern as TransferOneRoot, but it calls a separate native entry point.
  /// </summary>
  public bool TransferOne(int num, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOne__SWIG_0(swigCPtr, num, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool TransferOne(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOne__SWIG_1(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start goes through Standard_Transient.getCPtr, so a null entity is sent as a null pointer.
  /// </summary>
  public bool TransferEntity(OCC.Standard.Standard_Transient start, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferEntity__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool TransferEntity(OCC.Standard.Standard_Transient start) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferEntity__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int count unchanged. The list is passed as a transient pointer, so
  /// TColStd_HSequenceOfTransient must derive from Standard_Transient.
  /// </summary>
  public int TransferList(OCC.TColStd.TColStd_HSequenceOfTransient list, OCC.Message.Message_ProgressRange theProgress) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferList__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TransferList(OCC.TColStd.TColStd_HSequenceOfTransient list) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferList__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged; no count is kept in this wrapper.
  /// </summary>
  public int TransferRoots(OCC.Message.Message_ProgressRange theProgress) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferRoots__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TransferRoots() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_TransferRoots__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes no managed state. NbShapes, Shape and OneShape read whatever the native object holds
  /// after this call.
  /// </summary>
  public void ClearShapes() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_ClearShapes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side on every call; nothing is cached in the wrapper.
  /// </summary>
  public int NbShapes() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_NbShapes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned TopoDS_Shape wrapper on each call; num is not range-checked here.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Shape(int num) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_Shape__SWIG_0(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_Shape__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Shape, each call allocates a new owning wrapper that should be disposed.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape OneShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_OneShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mode is cast to int for the native call. The overload without a stream leaves the output
  /// target to native code.
  /// </summary>
  public void PrintCheckLoad(bool failsonly, OCC.IFSelect.IFSelect_PrintCount mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckLoad__SWIG_0(swigCPtr, failsonly, (int)mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStream is an opaque native output-stream wrapper; only its pointer is passed.
  /// </summary>
  public void PrintCheckLoad(OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, bool failsonly, OCC.IFSelect.IFSelect_PrintCount mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckLoad__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), failsonly, (int)mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintCheckTransfer(bool failsonly, OCC.IFSelect.IFSelect_PrintCount mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckTransfer__SWIG_0(swigCPtr, failsonly, (int)mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintCheckTransfer(OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, bool failsonly, OCC.IFSelect.IFSelect_PrintCount mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckTransfer__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), failsonly, (int)mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// what and mode are raw ints with no enum, so their valid values are defined only natively. The
  /// four overloads cover with or without a stream and with or without mode.
  /// </summary>
  public void PrintStatsTransfer(int what, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintStatsTransfer(int what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_1(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintStatsTransfer(OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, int what, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_2(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), what, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintStatsTransfer(OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, int what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_3(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three counts come back through ref parameters that the native call receives by reference.
  /// As ref requires, callers must initialise them first, and those prior values are passed in too.
  /// </summary>
  public void GetStatsTransfer(OCC.TColStd.TColStd_HSequenceOfTransient list, ref int nbMapped, ref int nbWithResult, ref int nbWithFail) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_GetStatsTransfer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list), ref nbMapped, ref nbWithResult, ref nbWithFail);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are three overloads: a raw parameter map, a DE_ShapeFixParameters object plus an extra
  /// map, or the object alone. All of them forward pointers only.
  /// </summary>
  public void SetShapeFixParameters(OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theParameters) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_SetShapeFixParameters__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theParameters));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theAdditionalParameters) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_SetShapeFixParameters__SWIG_2(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters), OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theAdditionalParameters));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_SetShapeFixParameters__SWIG_3(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it never frees the native map. No
  /// parent reference is stored either, so nothing here ties its lifetime to this reader.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap GetShapeFixParameters() {
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap ret = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_GetShapeFixParameters(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag set is an opaque native bitset pointer whose bits cannot be read or built through
  /// this class.
  /// </summary>
  public void SetShapeProcessFlags(OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t theFlags) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_SetShapeProcessFlags(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t.getCPtr(theFlags));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also non-owning with no parent reference, like GetShapeFixParameters. It returns a
  /// ProcessingFlags wrapper, a different managed type from the bitset SetShapeProcessFlags takes,
  /// so its result cannot be passed back there directly.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags GetShapeProcessFlags() {
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags ret = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Reader_GetShapeProcessFlags(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
