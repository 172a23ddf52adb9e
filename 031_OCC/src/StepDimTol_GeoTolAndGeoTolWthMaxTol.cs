/*
 * Lets managed code build and edit a native tolerance object that adds a maximum-tolerance length
 * to the with-modifiers combination it inherits. The parameterless constructor allocates an owned
 * native object. Init overloads set the base fields, modifiers part, maximum tolerance and
 * tolerance type together, and SetMaxTolerance/GetMaxTolerance replace or read the maximum alone.
 * After each native call the pending-exception flag is checked, so native errors are rethrown
 * here.
 */
namespace OCC
{
    namespace StepDimTol
    {
        public class StepDimTol_GeoTolAndGeoTolWthMaxTol : StepDimTol_GeoTolAndGeoTolWthMod
        {
            /// <summary>
            /// Adopts an existing native pointer and forwards the ownership flag to the base class.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthMaxTol(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            /// <summary>
            /// Empty override: no work is added at this hook.
            /// </summary>
            protected override void disposeUnused()
            {
            }
            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Allocates and owns a new native object, rethrowing any pending native error before
            /// the constructor returns.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthMaxTol() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeoTolAndGeoTolWthMaxTol(), true)
            {
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The native call receives theMaxTol before theType, unlike the inherited Init
            /// overloads, which end with the type; keep that order when editing the call.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, OCC.StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect, StepDimTol_GeometricToleranceWithModifiers theGTWM, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theMaxTol, StepDimTol_GeometricToleranceType theType)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMaxTol_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theMagnitude), OCC.Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(theGTWM), OCC.Standard.Standard_Transient.getCPtr(theMaxTol), (int)theType);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, StepDimTol_GeometricToleranceTarget aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithModifiers aGTWM, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theMaxTol, StepDimTol_GeometricToleranceType theType)
            {
                // Tolerance-target variant of the overload above, converted through the target's
                // own getCPtr and sent to the SWIG_1 entry point.
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMaxTol_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWM), OCC.Standard.Standard_Transient.getCPtr(theMaxTol), (int)theType);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Replaces the maximum tolerance alone, the one value this class adds to what it
            /// inherits.
            /// </summary>
            public void SetMaxTolerance(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theMaxTol)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMaxTol_SetMaxTolerance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMaxTol));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepBasic.StepBasic_LengthMeasureWithUnit GetMaxTolerance()
            {
                // The result is wrapped in a new owning LengthMeasureWithUnit wrapper on every
                // call.
                OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMaxTol_GetMaxTolerance(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static string get_type_name()
            {
                // Static lookup of this type's name from native.
                string ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMaxTol_get_type_name();
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static StepDimTol_GeoTolAndGeoTolWthMaxTol DownCast(OCC.Standard.Standard_Transient T)
            {
                // Wraps the native downcast of T in a new owning instance; the returned reference
                // is never null, whatever the native side returned.
                StepDimTol_GeoTolAndGeoTolWthMaxTol ret = new StepDimTol_GeoTolAndGeoTolWthMaxTol(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMaxTol_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // Returns this class's native type descriptor in a new owning wrapper.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthMaxTol_TypeOf(), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
