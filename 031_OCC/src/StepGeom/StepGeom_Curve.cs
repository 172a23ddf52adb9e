/*
 * Wraps a native curve entity that adds no fields of its own. It is the base of StepGeom_Conic and
 * the declared type that ParentCurve returns for composite curve segments. Its parameterless
 * constructor, DownCast and type queries each forward to OCCwrapCSharpPINVOKE and rethrow a
 * pending native exception.
 */
namespace OCC.StepGeom {
  using System;
  
/**
* Representation of STEP entity Curve
*/
  public class StepGeom_Curve : StepGeom_GeometricRepresentationItem {
    public StepGeom_Curve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() { this.checkTransientInheritance(); }
    
    public StepGeom_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Curve(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Curve_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Turns a generic handle into a curve wrapper, which can then be narrowed further, for example
    /// with StepGeom_Conic.DownCast.
    /// </summary>
    public static StepGeom_Curve DownCast(OCC.Standard.Standard_Transient T) {
      StepGeom_Curve ret = new StepGeom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Curve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Curve_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }

}
