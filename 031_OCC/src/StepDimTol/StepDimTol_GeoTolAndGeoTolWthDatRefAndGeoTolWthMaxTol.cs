/*
 * Extends the datum-reference-and-modifiers tolerance wrapper with one more part, a maximum
 * tolerance given as a length measure with unit. Through its parent it also has the
 * datum-reference, modifiers and type accessors, so only the extra part and the full Init
 * overloads are declared here. Each call forwards the native pointer and its arguments to a native
 * function and then rethrows any pending native exception.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol : StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod {
        /// <summary>
        /// Takes a native pointer and an ownership flag and hands both straight to the parent
        /// constructor.
        /// </summary>
        public StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        protected override void disposeUnused() {}
        
        private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Allocates a new native object owned by this wrapper; Init or the setters then fill in its
  /// fields.
  /// </summary>
  public StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
  /// <summary>
  /// Full initialisation with a StepRepr_ShapeAspect target: every handle is passed as a transient
  /// pointer, including theMaxTol, and theType as its integer value.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, OCC.StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference theGTWDR, StepDimTol_GeometricToleranceWithModifiers theGTWM, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theMaxTol, StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theMagnitude), OCC.Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(theGTWDR), OCC.Standard.Standard_Transient.getCPtr(theGTWM), OCC.Standard.Standard_Transient.getCPtr(theMaxTol), (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Same fields as the overload above, but the toleranced part is a
 /// StepDimTol_GeometricToleranceTarget converted with its own getCPtr, which reaches a separate
 /// native overload.
 /// </summary>
 public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, StepDimTol_GeometricToleranceTarget aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference aGTWDR, StepDimTol_GeometricToleranceWithModifiers aGTWM, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theMaxTol, StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWDR), OCC.Standard.Standard_Transient.getCPtr(aGTWM), OCC.Standard.Standard_Transient.getCPtr(theMaxTol), (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Replaces only the maximum tolerance; the other parts keep whatever Init or earlier setters gave
 /// them.
 /// </summary>
 public void SetMaxTolerance(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theMaxTol) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol_SetMaxTolerance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMaxTol));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Wraps the native maximum tolerance in a new owning StepBasic_LengthMeasureWithUnit on each
 /// call.
 /// </summary>
 public OCC.StepBasic.StepBasic_LengthMeasureWithUnit GetMaxTolerance() {
                        OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol_GetMaxTolerance(swigCPtr), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Hides the parent's static member of the same name, so the compile-time type chosen decides
 /// which name is returned.
 /// </summary>
 public static new string get_type_name() {
                        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol_get_type_name();
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Casts T's native object to this type on the native side and wraps the resulting pointer with
 /// ownership.
 /// </summary>
 public static new StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol DownCast(OCC.Standard.Standard_Transient T) {
                        StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol ret = new StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Returns the native type descriptor of this class, wrapped with ownership.
 /// </summary>
 public static new OCC.Standard.Standard_Type TypeOf() {
                        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol_TypeOf(), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
