/*
 * Wraps a native STEP trimmed curve: a basis curve bounded by two trimming lists, a
 * sense-agreement flag and an enum naming the master representation. Every method forwards to an
 * OCCwrapCSharpPINVOKE entry point with this wrapper's native pointer. It then rethrows any
 * exception left pending there, so native failures appear as managed exceptions immediately after
 * the call. Init fills all fields at once, and each field can then be set or read on its own. The
 * two trimming lists can be read whole, counted, or read one element at a time. Anything returned
 * is wrapped in a new managed object that owns the returned pointer.
 */
namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity TrimmedCurve
    /// </summary>
    public class StepGeom_TrimmedCurve : OCC.StepGeom.StepGeom_BoundedCurve
    {
        public StepGeom_TrimmedCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Creates and owns a new native object. A native failure is rethrown from the constructor
        /// body before the caller gets a reference.
        /// </summary>
        public StepGeom_TrimmedCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_TrimmedCurve(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The enum crosses the boundary as its int value, so the numeric values of
        /// StepGeom_TrimmingPreference must match the native enum's order. Every handle-typed
        /// argument is reduced to its native pointer before the call.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_Curve aBasisCurve, OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect aTrim1, OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect aTrim2, bool aSenseAgreement, OCC.StepGeom.StepGeom_TrimmingPreference aMasterRepresentation)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aBasisCurve), OCC.Standard.Standard_Transient.getCPtr(aTrim1), OCC.Standard.Standard_Transient.getCPtr(aTrim2), aSenseAgreement, (int)aMasterRepresentation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Replaces only the basis curve. The trimming lists and flags are sent through separate
        /// calls and are not touched by this one.
        /// </summary>
        public void SetBasisCurve(OCC.StepGeom.StepGeom_Curve aBasisCurve)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetBasisCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aBasisCurve));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The result is typed StepGeom_Curve whatever the native object's concrete type is.
        /// Getting a more specific wrapper needs a DownCast.
        /// </summary>
        public OCC.StepGeom.StepGeom_Curve BasisCurve()
        {
        OCC.StepGeom.StepGeom_Curve ret = new OCC.StepGeom.StepGeom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_BasisCurve(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hands over the whole first trimming list at once. No managed method sets a single
        /// element of it.
        /// </summary>
        public void SetTrim1(OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect aTrim1)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetTrim1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTrim1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the whole list in a new owning wrapper on each call. For one entry, Trim1Value
        /// avoids handling the array.
        /// </summary>
        public OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect Trim1()
        {
        OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect ret = new OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim1(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// num is passed unchanged, and the native side decides which indices are valid. NbTrim1
        /// gives the count for bounding a loop.
        /// </summary>
        public OCC.StepGeom.StepGeom_TrimmingSelect Trim1Value(int num)
        {
        OCC.StepGeom.StepGeom_TrimmingSelect ret = new OCC.StepGeom.StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim1Value(swigCPtr, num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Queried from the native object each time, so it follows the latest SetTrim1 or Init.
        /// </summary>
        public int NbTrim1()
        {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_NbTrim1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Counterpart of SetTrim1 for the second trimming list, sent through its own native entry
        /// point.
        /// </summary>
        public void SetTrim2(OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect aTrim2)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetTrim2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTrim2));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect Trim2()
        {
        OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect ret = new OCC.StepGeom.StepGeom_HArray1OfTrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim2(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same contract as Trim1Value but reads from the second list; its bound comes from
        /// NbTrim2, not NbTrim1.
        /// </summary>
        public OCC.StepGeom.StepGeom_TrimmingSelect Trim2Value(int num)
        {
        OCC.StepGeom.StepGeom_TrimmingSelect ret = new OCC.StepGeom.StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim2Value(swigCPtr, num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Count for the second list, read fresh from the native object on each call.
        /// </summary>
        public int NbTrim2()
        {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_NbTrim2(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passed straight through as a bool, with no other field adjusted here.
        /// </summary>
        public void SetSenseAgreement(bool aSenseAgreement)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetSenseAgreement(swigCPtr, aSenseAgreement);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool SenseAgreement()
        {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SenseAgreement(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Cast to int for the native call, as in Init, so the enum values must line up with the
        /// native ones.
        /// </summary>
        public void SetMasterRepresentation(OCC.StepGeom.StepGeom_TrimmingPreference aMasterRepresentation)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetMasterRepresentation(swigCPtr, (int)aMasterRepresentation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native int is cast straight to the enum with no range check. A number outside the
        /// declared members yields an unnamed enum value rather than an exception.
        /// </summary>
        public OCC.StepGeom.StepGeom_TrimmingPreference MasterRepresentation()
        {
        OCC.StepGeom.StepGeom_TrimmingPreference ret = (OCC.StepGeom.StepGeom_TrimmingPreference)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_MasterRepresentation(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new System.String get_type_name()
        {
            System.String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the native cast result for T with ownership, without checking it. Test the result
        /// before calling its methods.
        /// </summary>
        public new static OCC.StepGeom.StepGeom_TrimmedCurve DownCast(OCC.Standard.Standard_Transient T)
        {
        OCC.StepGeom.StepGeom_TrimmedCurve ret = new OCC.StepGeom.StepGeom_TrimmedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static lookup hidden by the new modifier. The class named in the call chooses which
        /// descriptor is returned.
        /// </summary>
        public new static OCC.Standard.Standard_Type TypeOf()
        {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
