/*
 * Wraps a native composite curve on surface entity that adds no data of its own. It reuses Init,
 * the segment accessors and the self-intersection accessors inherited from
 * StepGeom_CompositeCurve. As in its base, each call forwards to an OCCwrapCSharpPINVOKE entry
 * point and rethrows any pending native exception afterwards.
 */
namespace OCC.StepGeom {
  using System;
  
/**
* Representation of STEP entity CompositeCurveOnSurface
*/
  public class StepGeom_CompositeCurveOnSurface : StepGeom_CompositeCurve {
    public StepGeom_CompositeCurveOnSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() { this.checkTransientInheritance(); }
    
    /// <summary>
    /// Builds the native object of this subtype rather than the base type, so code that queries the
    /// native type sees this class.
    /// </summary>
    public StepGeom_CompositeCurveOnSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CompositeCurveOnSurface(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveOnSurface_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Uses the native DownCast for this subtype, so the conversion targets composite curve on
    /// surface rather than plain composite curve.
    /// </summary>
    public static StepGeom_CompositeCurveOnSurface DownCast(OCC.Standard.Standard_Transient T) {
      StepGeom_CompositeCurveOnSurface ret = new StepGeom_CompositeCurveOnSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveOnSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveOnSurface_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }

}
