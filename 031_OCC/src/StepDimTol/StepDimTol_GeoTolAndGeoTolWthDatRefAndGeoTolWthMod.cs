/*
 * Wraps a native geometric tolerance that combines three parts on top of
 * StepDimTol_GeometricTolerance: a datum-reference part, a modifiers part and a tolerance type.
 * The usual order is to construct an empty object, then call Init or the separate setters, then
 * read the parts back through the getters. Each call passes swigCPtr and the native pointers of
 * its arguments to a native function and rethrows any pending native exception right after.
 * StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMaxTol derives from this class, so changes to
 * these members also reach that type.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod : StepDimTol_GeometricTolerance {
        /// <summary>
        /// Adopts a native pointer; the subclass constructor chains to this one with the same
        /// pointer and ownership flag.
        /// </summary>
        public StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        protected override void disposeUnused() {}
        
        private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Creates and owns a new native object; a pending native exception from the allocation is thrown
  /// here.
  /// </summary>
  public StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
  /// <summary>
  /// Overload taking a StepRepr_ShapeAspect as the toleranced part; both wrapper parts and that
  /// shape go across as transient pointers and theType as an int.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, OCC.StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference theGTWDR, StepDimTol_GeometricToleranceWithModifiers theGTWM, StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theMagnitude), OCC.Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(theGTWDR), OCC.Standard.Standard_Transient.getCPtr(theGTWM), (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Overload whose toleranced part is a StepDimTol_GeometricToleranceTarget, converted with that
 /// type's own getCPtr; the overloads differ only in this parameter.
 /// </summary>
 public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, StepDimTol_GeometricToleranceTarget aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference aGTWDR, StepDimTol_GeometricToleranceWithModifiers aGTWM, StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWDR), OCC.Standard.Standard_Transient.getCPtr(aGTWM), (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Replaces only the datum-reference part; the modifiers part and the type are left as they were.
 /// </summary>
 public void SetGeometricToleranceWithDatumReference(StepDimTol_GeometricToleranceWithDatumReference theGTWDR) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_SetGeometricToleranceWithDatumReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theGTWDR));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Each call builds a new owning wrapper around the native datum-reference part.
 /// </summary>
 public StepDimTol_GeometricToleranceWithDatumReference GetGeometricToleranceWithDatumReference() {
                        StepDimTol_GeometricToleranceWithDatumReference ret = new StepDimTol_GeometricToleranceWithDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_GetGeometricToleranceWithDatumReference(swigCPtr), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Replaces only the modifiers part by passing theGTWM's native pointer.
 /// </summary>
 public void SetGeometricToleranceWithModifiers(StepDimTol_GeometricToleranceWithModifiers theGTWM) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_SetGeometricToleranceWithModifiers(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theGTWM));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Builds a new owning wrapper around the native modifiers part on every call.
 /// </summary>
 public StepDimTol_GeometricToleranceWithModifiers GetGeometricToleranceWithModifiers() {
                        StepDimTol_GeometricToleranceWithModifiers ret = new StepDimTol_GeometricToleranceWithModifiers(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_GetGeometricToleranceWithModifiers(swigCPtr), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Stores the type by its integer value; this side does not check that the value is a declared
 /// enum member.
 /// </summary>
 public void SetGeometricToleranceType(StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_SetGeometricToleranceType(swigCPtr, (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Casts the stored native int back to the enum type.
 /// </summary>
 public StepDimTol_GeometricToleranceType GetToleranceType() {
                        StepDimTol_GeometricToleranceType ret = (StepDimTol_GeometricToleranceType)OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_GetToleranceType(swigCPtr);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Hides the parent's static of the same name with new, so the type name returned depends on the
 /// compile-time class used.
 /// </summary>
 public static new string get_type_name() {
                        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_get_type_name();
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Asks the native side to cast T to this type and wraps the returned pointer as an owning
 /// instance.
 /// </summary>
 public static new StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod DownCast(OCC.Standard.Standard_Transient T) {
                        StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod ret = new StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Returns the native type descriptor for this class in a new owning Standard_Type.
 /// </summary>
 public static new OCC.Standard.Standard_Type TypeOf() {
                        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndGeoTolWthMod_TypeOf(), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
