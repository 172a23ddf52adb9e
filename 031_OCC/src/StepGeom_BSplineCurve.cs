/*
 * Wraps a native B-spline curve entity. Its name, degree, control points, curve form and the
 * closed and self-intersect logicals are set together by Init, or one at a time by the setters,
 * and are read back by the matching getters. Every member sends this object's native pointer to
 * one interop entry point, then rethrows any exception the native side left pending. Enum values
 * cross the boundary as int, cast on the way in and cast back on the way out. Object results come
 * back as new managed wrappers with ownership true.
 */
namespace OCC
{
    namespace StepGeom
    {

        public class StepGeom_BSplineCurve : StepGeom_BoundedCurve
        {
            /// <summary>
            /// Adopts an existing native pointer and passes cMemoryOwn to the base unchanged;
            /// DownCast uses this constructor with true.
            /// </summary>
            public StepGeom_BSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            /// <summary>
            /// The empty body adds no work of its own when the base calls this hook.
            /// </summary>
            protected override void disposeUnused() { }
        
            private void ensureTransientInheritance()
            {
                this.checkTransientInheritance();
            }
        
            /// <summary>
            /// Creates and adopts a new native curve; a failure surfaces as an exception from new
            /// once the pending check in the body runs.
            /// </summary>
            public StepGeom_BSplineCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BSplineCurve(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The name and the control-point array go across as native pointers through getCPtr,
            /// and the three enum arguments as their integer values. The degree goes across as
            /// given; this method does no range check on it.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, int aDegree, OCC.StepGeom.StepGeom_HArray1OfCartesianPoint aControlPointsList, OCC.StepGeom.StepGeom_BSplineCurveForm aCurveForm, OCC.StepData.StepData_Logical aClosedCurve, OCC.StepData.StepData_Logical aSelfIntersect)
            {
                // Argument order here must match the native entry point exactly, because the enums
                // have already been reduced to plain int and would not be caught if two were
                // swapped.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), aDegree, OCC.Standard.Standard_Transient.getCPtr(aControlPointsList), (int)aCurveForm, (int)aClosedCurve, (int)aSelfIntersect);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void SetDegree(int aDegree)
            {
                // The degree is sent unchecked; any limit on it comes from the native side.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetDegree(swigCPtr, aDegree);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public int Degree()
            {
                int tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_Degree(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetControlPointsList(OCC.StepGeom.StepGeom_HArray1OfCartesianPoint aControlPointsList)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetControlPointsList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aControlPointsList));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns a wrapper around the whole array, built with ownership true.
            /// ControlPointsListValue and NbControlPointsList reach a single entry or the count
            /// without building that array wrapper.
            /// </summary>
            public OCC.StepGeom.StepGeom_HArray1OfCartesianPoint ControlPointsList()
            {
                StepGeom_HArray1OfCartesianPoint tmpValue = new OCC.StepGeom.StepGeom_HArray1OfCartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_ControlPointsList(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// num is passed to native unchanged, with no bounds check here, so its valid range is
            /// whatever the native array accepts; NbControlPointsList gives the count.
            /// </summary>
            public OCC.StepGeom.StepGeom_CartesianPoint ControlPointsListValue(int num)
            {
                StepGeom_CartesianPoint tmpValue = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_ControlPointsListValue(swigCPtr, num), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public int NbControlPointsList()
            {
                int tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_NbControlPointsList(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// The (int) cast sends the enum's underlying value, so the managed enum's numbering
            /// must stay aligned with the native enumeration.
            /// </summary>
            public void SetCurveForm(OCC.StepGeom.StepGeom_BSplineCurveForm aCurveForm)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetCurveForm(swigCPtr, (int)aCurveForm);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepGeom.StepGeom_BSplineCurveForm CurveForm()
            {
                // C# casts an int to an enum without checking, so a native value outside the
                // declared members still comes back typed as StepGeom_BSplineCurveForm.
                StepGeom_BSplineCurveForm tmpValue = (OCC.StepGeom.StepGeom_BSplineCurveForm)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_CurveForm(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetClosedCurve(OCC.StepData.StepData_Logical aClosedCurve)
            {
                // StepData_Logical crosses as its integer value, just like the curve form, so its
                // numbering must also match the native side.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetClosedCurve(swigCPtr, (int)aClosedCurve);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepData.StepData_Logical ClosedCurve()
            {
                OCC.StepData.StepData_Logical tmpValue = (OCC.StepData.StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_ClosedCurve(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetSelfIntersect(OCC.StepData.StepData_Logical aSelfIntersect)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetSelfIntersect(swigCPtr, (int)aSelfIntersect);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepData.StepData_Logical SelfIntersect()
            {
                // The cast back is unchecked, as in ClosedCurve.
                OCC.StepData.StepData_Logical tmpValue = (OCC.StepData.StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SelfIntersect(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// Hides the base's static member, so StepGeom_BoundedCurve.get_type_name and this one
            /// return separate native names depending on the class named at the call site.
            /// </summary>
            public static new string get_type_name()
            {
                string tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.StepGeom.StepGeom_BSplineCurve DownCast(OCC.Standard.Standard_Transient T)
            {
                // The native result is always wrapped in a new object with ownership true, so the
                // reference returned is never null in C#.
                StepGeom_BSplineCurve tmpValue = new OCC.StepGeom.StepGeom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.Standard.Standard_Type TypeOf()
            {
                // Each call builds a new Standard_Type wrapper with ownership true around the
                // descriptor the native side returns.
                OCC.Standard.Standard_Type tmpValue = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

        }
    }
}
