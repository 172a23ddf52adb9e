/*
 * Exposes a native message registrator to C#. Each method passes swigCPtr and its arguments to one
 * OCCwrapCSharpPINVOKE entry point, then rethrows any exception the native call left pending, so
 * an error surfaces at the call that caused it. Messages go in through the two Send overloads,
 * keyed by a transient object or by a shape, and are read back through MapTransient and MapShape.
 */
namespace OCC.ShapeExtend {
using System;

public class ShapeExtend_MsgRegistrator : ShapeExtend_BasicMsgRegistrator {
  public ShapeExtend_MsgRegistrator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// The override has an empty body, so this class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused()
  {}

  void ensureTransientInheritance()
  {  checkTransientInheritance();  }                        public ShapeExtend_MsgRegistrator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_MsgRegistrator(), true) {
    // Rethrows any error raised while the parameterless constructor above built the native
    // registrator, which it wraps with ownership true.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The compiler picks the overload from the argument's static type: an argument typed as
  /// TopoDS_Shape selects the next overload, and one typed as Standard_Transient selects this one.
  /// The gravity enum crosses as its int value.
  /// </summary>
  public override void Send(OCC.Standard.Standard_Transient arg0, OCC.Message.Message_Msg message, OCC.Message.Message_Gravity gravity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_Send__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(arg0), OCC.Message.Message_Msg.getCPtr(message), (int)gravity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Send(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message, OCC.Message.Message_Gravity gravity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_Send__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message), (int)gravity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_DataMapOfTransientListOfMsg MapTransient() {
    // The map is built with ownership false and handed this registrator, unlike the owning
    // wrappers used elsewhere, so the returned map does not own its native memory.
    ShapeExtend_DataMapOfTransientListOfMsg ret = new ShapeExtend_DataMapOfTransientListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_MapTransient(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeExtend_DataMapOfShapeListOfMsg MapShape() {
    ShapeExtend_DataMapOfShapeListOfMsg ret = new ShapeExtend_DataMapOfShapeListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_MapShape(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, so a call written against a base class name never reaches this version. The
  /// result is wrapped with ownership true.
  /// </summary>
  new public static ShapeExtend_MsgRegistrator DownCast(OCC.Standard.Standard_Transient T) {
    ShapeExtend_MsgRegistrator ret = new ShapeExtend_MsgRegistrator(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
