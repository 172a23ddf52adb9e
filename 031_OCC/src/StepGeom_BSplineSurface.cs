/*
 * Wraps a native B-spline surface entity, the two-parameter counterpart of the B-spline curve. It
 * keeps a separate degree and a separate closed logical for each of the U and V directions, plus a
 * two-dimensional grid of control points, a surface form and a self-intersect logical. Init sets
 * all of these at once, and the setters and getters handle them one at a time. Every member sends
 * this object's native pointer to one interop entry point and then rethrows any exception the
 * native side left pending. Enums cross as int, and object results come back as new wrappers with
 * ownership true.
 */
namespace OCC
{
    namespace StepGeom
    {

        public class StepGeom_BSplineSurface : StepGeom_BoundedSurface
        {
            /// <summary>
            /// Adopts an existing native pointer and passes cMemoryOwn to the base unchanged;
            /// DownCast uses this constructor with true.
            /// </summary>
            public StepGeom_BSplineSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
            /// Creates and adopts a new native surface; the pending check turns a native failure
            /// into an exception from new.
            /// </summary>
            public StepGeom_BSplineSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BSplineSurface(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Eight values are set in one call. aUDegree and aVDegree are independent and go
            /// across unchecked. The control-point grid goes across as a native pointer through
            /// getCPtr, and the form and the three logicals go across as integers.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, int aUDegree, int aVDegree, OCC.StepGeom.StepGeom_HArray2OfCartesianPoint aControlPointsList, OCC.StepGeom.StepGeom_BSplineSurfaceForm aSurfaceForm, OCC.StepData.StepData_Logical aUClosed, OCC.StepData.StepData_Logical aVClosed, OCC.StepData.StepData_Logical aSelfIntersect)
            {
                // The three StepData_Logical arguments share one type, so the compiler cannot
                // catch them being swapped; the order U closed, V closed, self-intersect must
                // match the native entry point.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), aUDegree, aVDegree, OCC.Standard.Standard_Transient.getCPtr(aControlPointsList), (int)aSurfaceForm, (int)aUClosed, (int)aVClosed, (int)aSelfIntersect);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Changes only the U degree. The V degree and the control points are left as they are,
            /// so nothing here keeps the grid size in step with the degrees.
            /// </summary>
            public void SetUDegree(int aUDegree)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetUDegree(swigCPtr, aUDegree);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public int UDegree()
            {
                int tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_UDegree(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// Changes only the V degree, with no check against the control-point grid, just as
            /// SetUDegree does.
            /// </summary>
            public void SetVDegree(int aVDegree)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetVDegree(swigCPtr, aVDegree);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public int VDegree()
            {
                int tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_VDegree(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetControlPointsList(OCC.StepGeom.StepGeom_HArray2OfCartesianPoint aControlPointsList)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetControlPointsList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aControlPointsList));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns a wrapper around the whole two-dimensional array with ownership true;
            /// ControlPointsListValue reads a single point without it.
            /// </summary>
            public OCC.StepGeom.StepGeom_HArray2OfCartesianPoint ControlPointsList()
            {
                StepGeom_HArray2OfCartesianPoint tmpValue = new OCC.StepGeom.StepGeom_HArray2OfCartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_ControlPointsList(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// num1 and num2 are passed to native as given, and nothing here checks them against
            /// the extents that NbControlPointsListI and NbControlPointsListJ report.
            /// </summary>
            public OCC.StepGeom.StepGeom_CartesianPoint ControlPointsListValue(int num1, int num2)
            {
                StepGeom_CartesianPoint tmpValue = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_ControlPointsListValue(swigCPtr, num1, num2), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// Reports one extent of the control-point grid; NbControlPointsListJ reports the
            /// other, so a full walk uses both as loop limits.
            /// </summary>
            public int NbControlPointsListI()
            {
                int tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_NbControlPointsListI(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public int NbControlPointsListJ()
            {
                int tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_NbControlPointsListJ(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetSurfaceForm(OCC.StepGeom.StepGeom_BSplineSurfaceForm aSurfaceForm)
            {
                // The surface form is sent as its enum's integer value, so the managed enum's
                // numbering must stay aligned with the native one.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetSurfaceForm(swigCPtr, (int)aSurfaceForm);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepGeom.StepGeom_BSplineSurfaceForm SurfaceForm()
            {
                // The int is cast back without validation, so an unlisted native value still
                // returns as a StepGeom_BSplineSurfaceForm.
                StepGeom_BSplineSurfaceForm tmpValue = (OCC.StepGeom.StepGeom_BSplineSurfaceForm)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SurfaceForm(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetUClosed(OCC.StepData.StepData_Logical aUClosed)
            {
                // U and V closure are stored separately; setting one leaves the other unchanged.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetUClosed(swigCPtr, (int)aUClosed);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepData.StepData_Logical UClosed()
            {
                OCC.StepData.StepData_Logical tmpValue = (OCC.StepData.StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_UClosed(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetVClosed(OCC.StepData.StepData_Logical aVClosed)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetVClosed(swigCPtr, (int)aVClosed);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepData.StepData_Logical VClosed()
            {
                OCC.StepData.StepData_Logical tmpValue = (OCC.StepData.StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_VClosed(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public void SetSelfIntersect(OCC.StepData.StepData_Logical aSelfIntersect)
            {
                // Sent as an integer, like the two closure logicals.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetSelfIntersect(swigCPtr, (int)aSelfIntersect);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepData.StepData_Logical SelfIntersect()
            {
                OCC.StepData.StepData_Logical tmpValue = (OCC.StepData.StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SelfIntersect(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            /// <summary>
            /// Hides the base's static member; the result depends on the class named at the call
            /// site.
            /// </summary>
            public static new string get_type_name()
            {
                string tmpValue = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.StepGeom.StepGeom_BSplineSurface DownCast(OCC.Standard.Standard_Transient T)
            {
                // Always returns a new wrapper with ownership true, so the result is never null in
                // C#.
                StepGeom_BSplineSurface tmpValue = new OCC.StepGeom.StepGeom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

            public new static OCC.Standard.Standard_Type TypeOf()
            {
                // Each call builds a new Standard_Type wrapper with ownership true.
                OCC.Standard.Standard_Type tmpValue = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return tmpValue;
            }

        }
    }
}
