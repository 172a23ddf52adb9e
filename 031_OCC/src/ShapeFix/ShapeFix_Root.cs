/*
 * Wraps a native shape-fixing root object for .NET. Each method hands the handle in swigCPtr
 * (inherited from Standard_Transient) and the handles of its arguments to one native entry point
 * in OCCwrapCSharpPINVOKE, then checks SWIGPendingException and rethrows any queued native error.
 * The object carries settings shared by its subclasses: a reshape context, a message registrator,
 * a precision, and minimum and maximum tolerances. These are written and read through paired
 * methods, and the SendMsg, SendWarning and SendFail overloads report messages through the same
 * native instance.
 */
using System;

namespace OCC.ShapeFix {
/// <summary>
/// Subclasses such as ShapeFix_Shape chain their (IntPtr, bool) constructor to this one, so a
/// subclass object and its inherited setters act on one native pointer.
/// </summary>
public class ShapeFix_Root : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper owns
  /// the native object or only borrows it.
  /// </summary>
  public ShapeFix_Root(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own through this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

      private void ensureTransientInheritance() {
          
          checkTransientInheritance(); 
      }

  /// <summary>
  /// Creates a new native object and owns it (true); the check runs after the chained constructor,
  /// so a failed native construction surfaces here as a thrown exception.
  /// </summary>
  public ShapeFix_Root() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_Root(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only Root's native handle is passed; this wrapper keeps no managed reference to Root after the
  /// call.
  /// </summary>
  public virtual void Set(ShapeFix_Root Root) {
    // Every native call is followed by this check: errors raised natively are queued rather than
    // thrown across the boundary, and Retrieve rethrows the queued error as a managed exception
    // right after the call that caused it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_Set(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Root));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetContext(OCC.ShapeBuild.ShapeBuild_ReShape context) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SetContext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(context));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning ShapeBuild_ReShape wrapper on every call, so two calls give two managed
  /// objects even when they name the same native context; MsgRegistrator below follows the same
  /// pattern.
  /// </summary>
  public OCC.ShapeBuild.ShapeBuild_ReShape Context() {
    OCC.ShapeBuild.ShapeBuild_ReShape ret = new OCC.ShapeBuild.ShapeBuild_ReShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_Context(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetMsgRegistrator(OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator msgreg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SetMsgRegistrator(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(msgreg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator MsgRegistrator() {
    OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator ret = new OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_MsgRegistrator(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setters are virtual and the getters are not, so a subclass can intercept writes made
  /// through this API, but reads always go straight to the native value.
  /// </summary>
  public virtual void SetPrecision(double preci) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SetPrecision(swigCPtr, preci);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Precision() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_Precision(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetMinTolerance(double mintol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SetMinTolerance(swigCPtr, mintol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MinTolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_MinTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetMaxTolerance(double maxtol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SetMaxTolerance(swigCPtr, maxtol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MaxTolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_MaxTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is computed natively from toler; no clamping or range check happens on the managed
  /// side.
  /// </summary>
  public double LimitTolerance(double toler) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_LimitTolerance(swigCPtr, toler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gravity is passed as its integer value, so the Message_Gravity members must keep the numbers
  /// the native enumeration expects.
  /// </summary>
  public void SendMsg(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message, OCC.Message.Message_Gravity gravity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendMsg__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message), (int)gravity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads without gravity or shape call separate native entry points (_SWIG_1 to _SWIG_3)
  /// instead of filling in a default here.
  /// </summary>
  public void SendMsg(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendMsg__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendMsg(OCC.Message.Message_Msg message, OCC.Message.Message_Gravity gravity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendMsg__SWIG_2(swigCPtr, OCC.Message.Message_Msg.getCPtr(message), (int)gravity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendMsg(OCC.Message.Message_Msg message) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendMsg__SWIG_3(swigCPtr, OCC.Message.Message_Msg.getCPtr(message));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendWarning(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendWarning__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendWarning(OCC.Message.Message_Msg message) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendWarning__SWIG_1(swigCPtr, OCC.Message.Message_Msg.getCPtr(message));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendFail(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendFail__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendFail(OCC.Message.Message_Msg message) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_SendFail__SWIG_1(swigCPtr, OCC.Message.Message_Msg.getCPtr(message));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These statics are declared new and hide the Standard_Transient versions, so which one runs
  /// depends on the type named in the call, not on the object.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native down-cast result is wrapped with ownership true, whatever pointer comes back.
  /// </summary>
  public static new ShapeFix_Root DownCast(OCC.Standard.Standard_Transient T) {
    ShapeFix_Root ret = new ShapeFix_Root(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Root_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
