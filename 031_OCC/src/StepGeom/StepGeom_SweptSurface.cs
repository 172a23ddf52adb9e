/*
 * Wraps a native STEP swept surface so managed code can create one, set or read its swept curve,
 * and query or narrow its runtime type. Each method calls the matching OCCwrapCSharpPINVOKE entry
 * point with this wrapper's native pointer. It then rethrows any exception the native side left
 * pending, so a native failure surfaces right after the call that caused it. Init sets the name
 * and the swept curve together, and SetSweptCurve later replaces only the curve.
 */
namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity SweptSurface
    /// </summary>
    public class StepGeom_SweptSurface : OCC.StepGeom.StepGeom_Surface
    {
        public StepGeom_SweptSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
        /// Creates a new native object and marks this wrapper as its owner. The pending check runs
        /// in the body, so a failed native construction throws and the caller never receives the
        /// wrapper.
        /// </summary>
        public StepGeom_SweptSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SweptSurface(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_Curve aSweptCurve)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aSweptCurve));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetSweptCurve(OCC.StepGeom.StepGeom_Curve aSweptCurve)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_SetSweptCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSweptCurve));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new managed object marked as owner. Two calls
        /// therefore give two distinct wrappers, and comparing them by reference tells nothing
        /// about the native curve.
        /// </summary>
        public OCC.StepGeom.StepGeom_Curve SweptCurve()
        {
        OCC.StepGeom.StepGeom_Curve ret = new OCC.StepGeom.StepGeom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_SweptCurve(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new System.String get_type_name()
        {
            System.String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes T's native pointer to the native cast and wraps the result with ownership. The
        /// wrapper is built without any check here, so callers must test the result before using
        /// it.
        /// </summary>
        public new static OCC.StepGeom.StepGeom_SweptSurface DownCast(OCC.Standard.Standard_Transient T)
        {
        OCC.StepGeom.StepGeom_SweptSurface ret = new OCC.StepGeom.StepGeom_SweptSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, and the new modifier hides the base version. Which descriptor comes back depends
        /// on the class named at the call site, not on any instance.
        /// </summary>
        public new static OCC.Standard.Standard_Type TypeOf()
        {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
