/*
 * Wraps a native shape-dividing object behind a managed handle and forwards every operation to the
 * P/Invoke layer in OCCwrapCSharpPINVOKE. A caller builds the wrapper with or without a shape
 * (Init can supply one later), sets precision, tolerances, modes, context, face tool and message
 * registrator, calls Perform, then reads Result, Status or the context. Each forwarded call checks
 * the pending-exception slot right after the native call, so a native error surfaces as a managed
 * exception. Dispose and the finalizer share one teardown path that frees the native object only
 * when this wrapper owns it.
 */
namespace OCC.ShapeUpgrade {
using System;
using System.Runtime.InteropServices;

public class ShapeUpgrade_ShapeDivide : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this object so the GC keeps the wrapper alive during a native call;
  /// it is set to a zero handle once disposed, which makes later Dispose calls do nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting so the
  /// object is freed at most once, and derived classes clear it first so the base disposal skips
  /// deletion.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning managed object for a borrowed pointer so that owner stays reachable for as
  /// long as this wrapper does.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Takes over an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public ShapeUpgrade_ShapeDivide(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeUpgrade_ShapeDivide(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only a borrowed pointer needs its owner kept alive; an owning wrapper frees the object
    // itself.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives the native handle for obj, or a zero handle for null, so a null wrapper reaches the
  /// native side as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeUpgrade_ShapeDivide obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it runs the same teardown as
  /// Dispose.
  /// </summary>
  ~ShapeUpgrade_ShapeDivide() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a finalizer and an explicit Dispose, or two Dispose calls, from deleting the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a re-entrant or later call cannot free the object again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivide(swigCPtr);
        }
        // A zero handle marks the wrapper as disposed; a method called after this passes a null
        // pointer to the native side.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Teardown is done, so the finalizer need not run again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native object owned by this wrapper; a shape can be given later through Init.
  /// </summary>
  public ShapeUpgrade_ShapeDivide() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivide__SWIG_0(), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Creates the native object already bound to S; a null S is passed as a null pointer.
  /// </summary>
  public ShapeUpgrade_ShapeDivide(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivide__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  public void Init(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    // Native errors are stored rather than thrown across the boundary; this check raises the
    // stored one here, and every forwarded call repeats it.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrecision(double Prec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetPrecision(swigCPtr, Prec);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxTolerance(double maxtol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetMaxTolerance(swigCPtr, maxtol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinTolerance(double mintol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetMinTolerance(swigCPtr, mintol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSurfaceSegmentMode(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetSurfaceSegmentMode(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the division on the native object and returns its boolean outcome; newContext is handed
  /// through unchanged.
  /// </summary>
  public virtual bool Perform(bool newContext) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_Perform__SWIG_0(swigCPtr, newContext);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned shape is wrapped as an owning wrapper, so disposing or finalizing it deletes the
  /// native object it points at.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Result() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_Result(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.ShapeBuild.ShapeBuild_ReShape GetContext() {
    // Also wrapped with ownership, so the returned context wrapper deletes its native object when
    // disposed.
    OCC.ShapeBuild.ShapeBuild_ReShape ret = new OCC.ShapeBuild.ShapeBuild_ReShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_GetContext(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetContext(OCC.ShapeBuild.ShapeBuild_ReShape context) {
    // The context handle is taken through the Standard_Transient getCPtr rather than a
    // ReShape-specific one.
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetContext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(context));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetMsgRegistrator(OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator msgreg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetMsgRegistrator(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(msgreg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator MsgRegistrator() {
    // Owning wrapper, as with Result and GetContext.
    OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator ret = new OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_MsgRegistrator(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SendMsg(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message, OCC.Message.Message_Gravity gravity) {
    // gravity is an enum sent to the native side as its int value.
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SendMsg__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message), (int)gravity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument overload but without a gravity, leaving that choice to the native
  /// overload.
  /// </summary>
  public void SendMsg(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SendMsg__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    // status is sent as its int value; the result is the native boolean for that one status value.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSplitFaceTool(ShapeUpgrade_FaceDivide splitFaceTool) {
    // The face tool handle is taken through Standard_Transient getCPtr, as with the context and
    // the registrator.
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetSplitFaceTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitFaceTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEdgeMode(int aEdgeMode) {
    // The edge mode is an int passed through unchanged; its accepted values are decided natively.
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivide_SetEdgeMode(swigCPtr, aEdgeMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
