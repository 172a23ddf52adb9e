/*
 * Builds a transformation from two axis placements or from a cartesian transformation operator,
 * then applies it to shapes or mapped items. It is a StepToTopoDS_Root wrapper: the base holds an
 * upcast pointer while this class keeps its own pointer of the derived type for its calls. Compute
 * must come before Transformation, Transform or TranslateMappedItem, which all use the state it
 * sets in the same native object. Optional arguments are handled by separate native overloads, and
 * every call checks for a pending native exception and rethrows it.
 */
namespace OCC.StepToTopoDS {

using System;
using System.Runtime.InteropServices;

public class StepToTopoDS_MakeTransformed : StepToTopoDS_Root {
  /// <summary>
  /// Pointer typed as the derived native class; the base keeps its own upcast pointer to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before it reaches the base constructor, so the base stores a
  /// pointer it can use as StepToTopoDS_Root.
  /// </summary>
  public StepToTopoDS_MakeTransformed(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_MakeTransformed(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepToTopoDS_MakeTransformed obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_MakeTransformed() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn here is the inherited field. Clearing it before the derived delete means
  /// base.Dispose then only zeroes its own handle and does not delete the object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_MakeTransformed(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base part is disposed after the derived pointer is cleared, and inside the same lock.
      base.Dispose();
    }
  }

  public StepToTopoDS_MakeTransformed() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_MakeTransformed(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four Compute overloads call four native entry points: placement pair or operator, each with or
  /// without theLocalFactors. The boolean result is passed through unchanged.
  /// </summary>
  public bool Compute(OCC.StepGeom.StepGeom_Axis2Placement3d Origin, OCC.StepGeom.StepGeom_Axis2Placement3d Target, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Compute__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Origin), OCC.Standard.Standard_Transient.getCPtr(Target), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Compute(OCC.StepGeom.StepGeom_Axis2Placement3d Origin, OCC.StepGeom.StepGeom_Axis2Placement3d Target) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Compute__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Origin), OCC.Standard.Standard_Transient.getCPtr(Target));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Compute(OCC.StepGeom.StepGeom_CartesianTransformationOperator3d Operator, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Compute__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Operator), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Compute(OCC.StepGeom.StepGeom_CartesianTransformationOperator3d Operator) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Compute__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Operator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Trsf Transformation() {
    // The returned gp_Trsf wrapper owns its native object, separate from this maker, so it stays
    // valid after the maker is disposed.
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Transformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Transform(ref OCC.TopoDS.TopoDS_Shape shape) {
    // shape is passed by its native handle and the ref variable is never reassigned here, so the
    // caller sees the result only through the native shape it already wraps.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Transform(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape TranslateMappedItem(OCC.StepRepr.StepRepr_MappedItem mapit, OCC.Transfer.Transfer_TransientProcess TP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
    // The three TranslateMappedItem overloads drop theProgress, then theLocalFactors, each calling
    // its own native entry point. The shape returned is a new owning wrapper.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_TranslateMappedItem__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(mapit), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape TranslateMappedItem(OCC.StepRepr.StepRepr_MappedItem mapit, OCC.Transfer.Transfer_TransientProcess TP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_TranslateMappedItem__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(mapit), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape TranslateMappedItem(OCC.StepRepr.StepRepr_MappedItem mapit, OCC.Transfer.Transfer_TransientProcess TP) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_TranslateMappedItem__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(mapit), OCC.Standard.Standard_Transient.getCPtr(TP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
