/*
 * Wraps a native conical surface entity that holds a radius and a semi-angle, plus a name and a 3D
 * placement that Init also sets. Init passes all four in one native call, and the Radius and
 * SemiAngle pairs update or read one value each. Every call forwards swigCPtr to
 * OCCwrapCSharpPINVOKE and rethrows any pending native exception.
 */
namespace OCC.StepGeom {
  using System;
  
/**
* Representation of STEP entity ConicalSurface
*/
  public class StepGeom_ConicalSurface : StepGeom_ElementarySurface {
    public StepGeom_ConicalSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() { this.checkTransientInheritance(); }
    
    public StepGeom_ConicalSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_ConicalSurface(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The doubles pass as given with no range check in managed code, so Init(name, pos, 10.0, 0.5)
    /// sends radius 10.0 and semi-angle 0.5 straight through; the placement goes through
    /// Standard_Transient.getCPtr.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aRadius, double aSemiAngle) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aPosition), aRadius, aSemiAngle);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Changes only the radius; the semi-angle and the placement are left as they were.
    /// </summary>
    public void SetRadius(double aRadius) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_SetRadius(swigCPtr, aRadius);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public double Radius() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_Radius(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The value is passed unconverted, so any conversion between angle units must happen before
    /// the call.
    /// </summary>
    public void SetSemiAngle(double aSemiAngle) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_SetSemiAngle(swigCPtr, aSemiAngle);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public double SemiAngle() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_SemiAngle(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Wraps the native conversion result with ownership set, like the other DownCast methods.
    /// </summary>
    public static StepGeom_ConicalSurface DownCast(OCC.Standard.Standard_Transient T) {
      StepGeom_ConicalSurface ret = new StepGeom_ConicalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }

}
