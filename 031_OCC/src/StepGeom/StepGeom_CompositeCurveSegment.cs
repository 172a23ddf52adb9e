/*
 * Wraps a native composite curve segment, which holds a transition code, a same-sense flag and a
 * reference to a parent curve. Init sets all three in one native call, and each getter and setter
 * pair handles one of them. Every call passes swigCPtr to OCCwrapCSharpPINVOKE and then rethrows a
 * pending native exception. Unlike the curve classes, this type derives directly from
 * Standard_Transient, and StepGeom_CompositeCurve hands out instances of it through SegmentsValue.
 */
namespace OCC.StepGeom {
  using System;
  
/**
* Representation of STEP entity CompositeCurveSegment
*/
  public class StepGeom_CompositeCurveSegment : OCC.Standard.Standard_Transient {
    public StepGeom_CompositeCurveSegment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() { this.checkTransientInheritance(); }
    
    /// <summary>
    /// Allocates a native segment owned by this wrapper; its fields hold whatever the native
    /// constructor sets until Init or the setters run.
    /// </summary>
    public StepGeom_CompositeCurveSegment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CompositeCurveSegment(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The transition code crosses as its int value, the flag as a bool and the parent curve as a
    /// transient handle pointer.
    /// </summary>
    public void Init(StepGeom_TransitionCode aTransition, bool aSameSense, StepGeom_Curve aParentCurve) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_Init(swigCPtr, (int)aTransition, aSameSense, OCC.Standard.Standard_Transient.getCPtr(aParentCurve));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetTransition(StepGeom_TransitionCode aTransition) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_SetTransition(swigCPtr, (int)aTransition);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Casting the native int back to StepGeom_TransitionCode does not check the value, so a code
    /// outside the enum passes through unchanged.
    /// </summary>
    public StepGeom_TransitionCode Transition() {
      StepGeom_TransitionCode ret = (StepGeom_TransitionCode)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_Transition(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetSameSense(bool aSameSense) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_SetSameSense(swigCPtr, aSameSense);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool SameSense() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_SameSense(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Any StepGeom_Curve subclass can be passed, because only its transient handle pointer crosses
    /// to native code.
    /// </summary>
    public void SetParentCurve(StepGeom_Curve aParentCurve) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_SetParentCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aParentCurve));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The result is always wrapped as a base StepGeom_Curve; to reach a concrete type such as
    /// StepGeom_Conic, pass it to that class's DownCast.
    /// </summary>
    public StepGeom_Curve ParentCurve() {
      StepGeom_Curve ret = new StepGeom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_ParentCurve(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Follows the same pattern as the other DownCast methods: a native conversion, then a new
    /// owning wrapper around the returned pointer.
    /// </summary>
    public static StepGeom_CompositeCurveSegment DownCast(OCC.Standard.Standard_Transient T) {
      StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveSegment_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }

}
