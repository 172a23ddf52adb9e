/*
 * Wraps a native curve-bounded surface: a basis surface, an array of surface boundaries and an
 * implicit-outer flag, plus the representation item name that Init sets. Init fills all four in a
 * single native call, and each of the three getter and setter pairs touches one field without
 * disturbing the others. Every member passes swigCPtr to its OCCwrapCSharpPINVOKE entry point and
 * rethrows any exception left pending by native code, so an error surfaces at the call that caused
 * it.
 */
namespace OCC.StepGeom {
  using System;
  
/**
* Representation of STEP entity CurveBoundedSurface
*/
  public class StepGeom_CurveBoundedSurface : StepGeom_BoundedSurface {
    public StepGeom_CurveBoundedSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() { this.checkTransientInheritance(); }
    
    public StepGeom_CurveBoundedSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CurveBoundedSurface(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The name, surface and boundary array cross as transient handle pointers and the flag as a
    /// bool; the first parameter fills the representation item name.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepGeom_Surface aBasisSurface, StepGeom_HArray1OfSurfaceBoundary aBoundaries, bool aImplicitOuter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(aBasisSurface), OCC.Standard.Standard_Transient.getCPtr(aBoundaries), aImplicitOuter);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The returned wrapper is typed as a plain StepGeom_Surface; use a subtype's DownCast, such as
    /// StepGeom_ConicalSurface.DownCast, to reach concrete data like the radius.
    /// </summary>
    public StepGeom_Surface BasisSurface() {
      StepGeom_Surface ret = new StepGeom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_BasisSurface(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetBasisSurface(StepGeom_Surface BasisSurface) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_SetBasisSurface(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(BasisSurface));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Returns the whole boundary array as an owning wrapper; this class has no count or per-item
    /// accessor, so callers work with the array wrapper itself.
    /// </summary>
    public StepGeom_HArray1OfSurfaceBoundary Boundaries() {
      StepGeom_HArray1OfSurfaceBoundary ret = new StepGeom_HArray1OfSurfaceBoundary(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_Boundaries(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Replaces the entire array in one call, because this class has no per-element setter.
    /// </summary>
    public void SetBoundaries(StepGeom_HArray1OfSurfaceBoundary Boundaries) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_SetBoundaries(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Boundaries));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Reads the flag from the native object, so it reflects the latest SetImplicitOuter or Init
    /// call.
    /// </summary>
    public bool ImplicitOuter() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_ImplicitOuter(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetImplicitOuter(bool ImplicitOuter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_SetImplicitOuter(swigCPtr, ImplicitOuter);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Converts a generic transient handle on the native side and wraps the result with ownership,
    /// like the other DownCast methods.
    /// </summary>
    public static StepGeom_CurveBoundedSurface DownCast(OCC.Standard.Standard_Transient T) {
      StepGeom_CurveBoundedSurface ret = new StepGeom_CurveBoundedSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }

}
