/*
 * Wraps a native conic entity, a curve whose own field is a placement given as
 * StepGeom_Axis2Placement; Init also sets the name. Position and SetPosition read and replace that
 * placement. Each call forwards to OCCwrapCSharpPINVOKE and rethrows any exception left pending by
 * the native side.
 */
namespace OCC.StepGeom {
  using System;
  
/**
* Representation of STEP entity Conic
*/
  public class StepGeom_Conic : StepGeom_Curve {
    public StepGeom_Conic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() { this.checkTransientInheritance(); }
    
    public StepGeom_Conic() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Conic(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The placement is converted with StepGeom_Axis2Placement.getCPtr, while the name uses
    /// Standard_Transient.getCPtr; each wrapper type supplies its own pointer accessor.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetPosition(StepGeom_Axis2Placement aPosition) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_SetPosition(swigCPtr, StepGeom_Axis2Placement.getCPtr(aPosition));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Returns a new owning wrapper around the placement pointer from native code, so each call
    /// gives a distinct managed object.
    /// </summary>
    public StepGeom_Axis2Placement Position() {
      StepGeom_Axis2Placement ret = new StepGeom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_Position(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static StepGeom_Conic DownCast(OCC.Standard.Standard_Transient T) {
      StepGeom_Conic ret = new StepGeom_Conic(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Hides the base static, so StepGeom_Conic.TypeOf and StepGeom_Curve.TypeOf each call their
    /// own native type function.
    /// </summary>
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }

}
