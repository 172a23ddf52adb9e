/*
 * Wraps a native geometric tolerance that also carries a geometric-tolerance-with-datum-reference
 * part and a tolerance type. It derives from StepDimTol_GeometricTolerance and adds accessors for
 * those two extra parts. Every method passes the native pointer to a matching native function and
 * then rethrows any pending native exception. Enum values cross the boundary as int and are cast
 * back when read.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_GeoTolAndGeoTolWthDatRef : StepDimTol_GeometricTolerance {
        /// <summary>
        /// Takes over a native pointer; cMemoryOwn tells the base classes whether this wrapper owns
        /// it.
        /// </summary>
        public StepDimTol_GeoTolAndGeoTolWthDatRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        protected override void disposeUnused() {}
        
        private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Makes an empty native object, owned by this wrapper, that Init or the setters then fill.
  /// </summary>
  public StepDimTol_GeoTolAndGeoTolWthDatRef() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeoTolAndGeoTolWthDatRef(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
  /// <summary>
  /// Overload whose toleranced shape aspect is a StepRepr_ShapeAspect, passed as a transient
  /// pointer; theType is sent as its integer enum value.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, OCC.StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference theGTWDR, StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theMagnitude), OCC.Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(theGTWDR), (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Overload that differs from the one above only in the toleranced part: a
 /// StepDimTol_GeometricToleranceTarget converted with its own getCPtr, which selects a different
 /// native entry point.
 /// </summary>
 public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, StepDimTol_GeometricToleranceTarget aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference aGTWDR, StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWDR), (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Replaces the datum-reference part of the native object with theGTWDR's native pointer.
 /// </summary>
 public void SetGeometricToleranceWithDatumReference(StepDimTol_GeometricToleranceWithDatumReference theGTWDR) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_SetGeometricToleranceWithDatumReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theGTWDR));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Returns the datum-reference part in a new owning wrapper, so repeated calls give separate
 /// managed objects.
 /// </summary>
 public StepDimTol_GeometricToleranceWithDatumReference GetGeometricToleranceWithDatumReference() {
                        StepDimTol_GeometricToleranceWithDatumReference ret = new StepDimTol_GeometricToleranceWithDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_GetGeometricToleranceWithDatumReference(swigCPtr), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Sends the enum as an int; the value is stored as given, with no range check on this side.
 /// </summary>
 public void SetGeometricToleranceType(StepDimTol_GeometricToleranceType theType) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_SetGeometricToleranceType(swigCPtr, (int)theType);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Casts the native int back to the enum, so a number outside the declared members still arrives
 /// as an enum value.
 /// </summary>
 public StepDimTol_GeometricToleranceType GetToleranceType() {
                        StepDimTol_GeometricToleranceType ret = (StepDimTol_GeometricToleranceType)OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_GetToleranceType(swigCPtr);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Static and declared with new, hiding the parent's version; calls through a base-typed reference
 /// reach the parent's member instead.
 /// </summary>
 public static new string get_type_name() {
                        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_get_type_name();
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Native cast of T to this type, wrapped as an owning instance of this class.
 /// </summary>
 public static new StepDimTol_GeoTolAndGeoTolWthDatRef DownCast(OCC.Standard.Standard_Transient T) {
                        StepDimTol_GeoTolAndGeoTolWthDatRef ret = new StepDimTol_GeoTolAndGeoTolWthDatRef(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Returns this class's native type descriptor in a new owning wrapper.
 /// </summary>
 public static new OCC.Standard.Standard_Type TypeOf() {
                        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRef_TypeOf(), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
