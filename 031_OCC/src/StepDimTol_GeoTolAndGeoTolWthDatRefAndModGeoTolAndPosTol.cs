/*
 * Lets managed code create and edit a native geometric-tolerance object built from a
 * datum-reference part, a modified-tolerance part and a position-tolerance part. The parameterless
 * constructor allocates the native object and owns it. An Init overload then sets the base fields
 * and the first two parts in one call, and Set/Get pairs replace or read one part at a time.
 * Instance methods pass the native handle held in swigCPtr and reduce reference arguments to raw
 * pointers with getCPtr. Every native call is followed by the pending-exception check, so a native
 * failure is rethrown here, and getters, DownCast and TypeOf return a new owning wrapper on each
 * call.
 */
namespace OCC
{
    namespace StepDimTol
    {
        public class StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol : StepDimTol_GeometricTolerance
        {
            /// <summary>
            /// Adopts an existing native pointer without allocating anything; cMemoryOwn is handed
            /// to the base class to record whether this wrapper owns that object, and every getter
            /// and DownCast in this class passes true.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            /// <summary>
            /// Empty override: this class adds no work of its own at this disposal hook.
            /// </summary>
            protected override void disposeUnused()
            {
            }
            private void ensureTransientInheritance()
            {
                // Only forwards to the inherited checkTransientInheritance and adds nothing to it.
                checkTransientInheritance();
            }

            /// <summary>
            /// Allocates a new native object and owns it (true); its contents are filled afterwards
            /// through Init or the setters.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol(), true)
            {
                // Native errors are not thrown across the boundary but held as pending; checking
                // right after the call and rethrowing what Retrieve returns makes the failure
                // surface at this call.
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Shape-aspect overload: each reference argument is reduced to its native pointer
            /// through the shared transient getCPtr, and all six go to the native Init in one call,
            /// in declared order.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, OCC.StepRepr.StepRepr_ShapeAspect aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference aGTWDR, StepDimTol_ModifiedGeometricTolerance aMGT)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), OCC.Standard.Standard_Transient.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWDR), OCC.Standard.Standard_Transient.getCPtr(aMGT));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Same as the overload above except for the fourth argument, a tolerance target, which
            /// is converted through its own getCPtr and routed to a different native entry point;
            /// the position-tolerance part is an argument of neither overload and is supplied
            /// through SetPositionTolerance.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, StepDimTol_GeometricToleranceTarget aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference aGTWDR, StepDimTol_ModifiedGeometricTolerance aMGT)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWDR), OCC.Standard.Standard_Transient.getCPtr(aMGT));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Replaces only the datum-reference component; the other components are not passed.
            /// </summary>
            public void SetGeometricToleranceWithDatumReference(StepDimTol_GeometricToleranceWithDatumReference aGTWDR)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetGeometricToleranceWithDatumReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aGTWDR));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepDimTol_GeometricToleranceWithDatumReference GetGeometricToleranceWithDatumReference()
            {
                // The returned pointer is wrapped in a fresh owning wrapper, so each call yields a
                // new managed object even when the native component is the same.
                StepDimTol_GeometricToleranceWithDatumReference ret = new StepDimTol_GeometricToleranceWithDatumReference(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetGeometricToleranceWithDatumReference(swigCPtr), true);
                // Checked after wrapping: on failure the new wrapper is dropped and the exception
                // is thrown instead of returning it.
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetModifiedGeometricTolerance(StepDimTol_ModifiedGeometricTolerance aMGT)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetModifiedGeometricTolerance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMGT));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepDimTol_ModifiedGeometricTolerance GetModifiedGeometricTolerance()
            {
                StepDimTol_ModifiedGeometricTolerance ret = new StepDimTol_ModifiedGeometricTolerance(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetModifiedGeometricTolerance(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Sets the third component, the one neither Init overload takes.
            /// </summary>
            public void SetPositionTolerance(StepDimTol_PositionTolerance aPT)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_SetPositionTolerance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPT));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepDimTol_PositionTolerance GetPositionTolerance()
            {
                StepDimTol_PositionTolerance ret = new StepDimTol_PositionTolerance(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_GetPositionTolerance(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static and handle-free: asks the native side for this type's name as a string.
            /// </summary>
            public static string get_type_name()
            {
                string ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_get_type_name();
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol DownCast(OCC.Standard.Standard_Transient T)
            {
                // Hands T's native pointer to the native downcast and wraps whatever comes back
                // with ownership true; because the result comes from new, it is never a null
                // reference, whatever the native side returned.
                StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol ret = new StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // Wraps the native type descriptor for this class in a new owning Standard_Type.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_TypeOf(), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
