/*
 * Lets managed code build and edit a native tolerance object that joins a datum-reference
 * combination with an unequally-disposed tolerance part and a tolerance-type enum. The
 * parameterless constructor allocates and owns the native object. One of two Init overloads then
 * supplies name, description, magnitude, toleranced target, datum-reference part, type and
 * unequally-disposed part in one call, while the setter/getter pair replaces or reads that last
 * part alone. Every native call is followed by a pending-exception check, so failures are rethrown
 * at the managed call site.
 */
namespace OCC
{
    namespace StepDimTol
    {
        public class StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol : StepDimTol_GeoTolAndGeoTolWthDatRef
        {
            /// <summary>
            /// Adopts an existing native pointer; cMemoryOwn goes to the base class, and this
            /// class's own wrappers always pass true.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            /// <summary>
            /// Empty override: no disposal work is added at this level.
            /// </summary>
            protected override void disposeUnused()
            {
            }
            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Allocates and owns a fresh native object, then rethrows any pending native error
            /// before returning.
            /// </summary>
            public StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol(), true)
            {
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Seven values go to native in declared order; theType is sent as its int value, so
            /// any int cast to the enum, named member or not, passes through unchanged.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, OCC.StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference theGTWDR, StepDimTol_GeometricToleranceType theType, StepDimTol_UnequallyDisposedGeometricTolerance theUDGT)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theMagnitude), OCC.Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(theGTWDR), (int)theType, OCC.Standard.Standard_Transient.getCPtr(theUDGT));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Differs from the overload above only in the fourth argument, a tolerance target with
            /// its own getCPtr, which selects the SWIG_1 native entry point.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_MeasureWithUnit aMagnitude, StepDimTol_GeometricToleranceTarget aTolerancedShapeAspect, StepDimTol_GeometricToleranceWithDatumReference aGTWDR, StepDimTol_GeometricToleranceType theType, StepDimTol_UnequallyDisposedGeometricTolerance theUDGT)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(aTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(aGTWDR), (int)theType, OCC.Standard.Standard_Transient.getCPtr(theUDGT));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Replaces only the unequally-disposed component.
            /// </summary>
            public void SetUnequallyDisposedGeometricTolerance(StepDimTol_UnequallyDisposedGeometricTolerance theUDGT)
            {
                SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol_SetUnequallyDisposedGeometricTolerance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theUDGT));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepDimTol_UnequallyDisposedGeometricTolerance GetUnequallyDisposedGeometricTolerance()
            {
                // Each call wraps the returned pointer in a new owning wrapper, so comparing two
                // results by reference says nothing about the native component.
                StepDimTol_UnequallyDisposedGeometricTolerance ret = new StepDimTol_UnequallyDisposedGeometricTolerance(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol_GetUnequallyDisposedGeometricTolerance(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static string get_type_name()
            {
                // Static: reads the type name from native without any instance handle.
                string ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol_get_type_name();
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol DownCast(OCC.Standard.Standard_Transient T)
            {
                // Wraps the native downcast result in a new owning instance; the reference
                // returned is never null, whatever pointer the native side produced.
                StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol ret = new StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // Returns the native type descriptor wrapped in a new owning Standard_Type.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeoTolAndGeoTolWthDatRefAndUneqDisGeoTol_TypeOf(), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
