/*
 * Lets managed code build and edit a native geometric tolerance combined with a modifiers part and
 * a tolerance-type enum; it is the base of the maximum-tolerance wrapper above. The parameterless
 * constructor allocates and owns the native object. Init overloads set all fields in one call,
 * while separate setter/getter pairs reach the modifiers part and the type. The enum crosses the
 * boundary as an int in both directions, cast to int on the way in and back on the way out, and
 * each native call is followed by the pending-exception check.
 */
namespace OCC
{
    namespace StepDimTol
    {
        /// <summary>
        /// Base of StepDimTol_GeoTolAndGeoTolWthMaxTol, so changes to the members here reach that
        /// class too.
        /// </summary>
        public class StepDimTol_GeoTolAndGeoTolWthMod : StepDimTol_GeometricTolerance
        {
            /// <summary>
            /// Adopts an existing native pointer; the ownership flag goes straight to the base
            /// class.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthMod(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            /// <summary>
            /// Empty override at this disposal hook.
            /// </summary>
            protected override void disposeUnused()
            {
            }
            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Allocates and owns a new native object; its contents come later from Init or the
            /// setters.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthMod() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeoTolAndGeoTolWthMod(), true)
            {
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Six values go to native in declared order, ending with theType as its int value.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, OCC.StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect, StepDimTol_GeometricToleranceWithModifiers theGTWM, StepDimTol_GeometricToleranceType theType)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theMagnitude), OCC.Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(theGTWM), (int)theType);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Tolerance-target variant of the overload above, using the target's own getCPtr and
            /// the SWIG_1 entry point.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, StepDimTol_GeometricToleranceTarget aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithModifiers aGTWM, StepDimTol_GeometricToleranceType theType)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWM), (int)theType);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Replaces only the modifiers component.
            /// </summary>
            public void SetGeometricToleranceWithModifiers(StepDimTol_GeometricToleranceWithModifiers theGTWM)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_SetGeometricToleranceWithModifiers(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theGTWM));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepDimTol_GeometricToleranceWithModifiers GetGeometricToleranceWithModifiers()
            {
                // A new owning wrapper is made around the returned pointer on each call.
                StepDimTol_GeometricToleranceWithModifiers ret = new StepDimTol_GeometricToleranceWithModifiers(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_GetGeometricToleranceWithModifiers(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The type is stored through an int cast, so any value of the enum type, named or not,
            /// is sent unchanged; the matching getter is GetToleranceType, not
            /// GetGeometricToleranceType.
            /// </summary>
            public void SetGeometricToleranceType(StepDimTol_GeometricToleranceType theType)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_SetGeometricToleranceType(swigCPtr, (int)theType);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepDimTol_GeometricToleranceType GetToleranceType()
            {
                int ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_GetToleranceType(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                // Cast back without a range check: an int that matches no named member still
                // becomes an enum value instead of raising an error.
                return (StepDimTol_GeometricToleranceType)ret;
            }

            public static string get_type_name()
            {
                // Static: returns the native type name with no instance needed.
                string ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_get_type_name();
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static StepDimTol_GeoTolAndGeoTolWthMod DownCast(OCC.Standard.Standard_Transient T)
            {
                // Wraps the native downcast of T in a new owning instance that is never a null
                // reference.
                StepDimTol_GeoTolAndGeoTolWthMod ret = new StepDimTol_GeoTolAndGeoTolWthMod(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // Returns this class's native type descriptor in a new owning Standard_Type.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMod_TypeOf(), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
