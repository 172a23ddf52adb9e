/*
 * Wraps a native STEP vector, made of a name, a direction object giving its orientation, and a
 * scalar magnitude. Each method calls the matching OCCwrapCSharpPINVOKE entry point with this
 * wrapper's native pointer. It then rethrows any exception the native side left pending. Init sets
 * all three fields together, and the orientation and magnitude can afterwards be replaced or read
 * one at a time. Objects read back come as new managed wrappers that own their returned pointer.
 */
namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity Vector
    /// </summary>
    public class StepGeom_Vector : OCC.StepGeom.StepGeom_GeometricRepresentationItem
    {
        public StepGeom_Vector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
        /// Creates and owns a new native object. A failure during native construction is rethrown
        /// from this body, so the caller gets no wrapper.
        /// </summary>
        public StepGeom_Vector() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Vector(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The magnitude is forwarded as given, and the direction goes across as its native
        /// pointer. No sign or range rule on the magnitude is checked in this class.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_Direction aOrientation, double aMagnitude)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aOrientation), aMagnitude);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Replaces only the orientation, so the magnitude sent earlier is not passed again by this
        /// call.
        /// </summary>
        public void SetOrientation(OCC.StepGeom.StepGeom_Direction aOrientation)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_SetOrientation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aOrientation));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owning StepGeom_Direction wrapper on every call. Repeated reads give
        /// separate managed objects that should each be disposed.
        /// </summary>
        public OCC.StepGeom.StepGeom_Direction Orientation()
        {
        OCC.StepGeom.StepGeom_Direction ret = new OCC.StepGeom.StepGeom_Direction(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Orientation(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sends the value unchecked, so 0 or -3.5 reaches the native object exactly as written.
        /// </summary>
        public void SetMagnitude(double aMagnitude)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_SetMagnitude(swigCPtr, aMagnitude);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Read from the native object on every call. It reflects the last Init or SetMagnitude.
        /// </summary>
        public double Magnitude()
        {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Magnitude(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new System.String get_type_name()
        {
            System.String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the native cast result for T with ownership, and the wrapper is built even if
        /// nothing matched. Check the result before use.
        /// </summary>
        public new static OCC.StepGeom.StepGeom_Vector DownCast(OCC.Standard.Standard_Transient T)
        {
        OCC.StepGeom.StepGeom_Vector ret = new OCC.StepGeom.StepGeom_Vector(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, and the new modifier hides the inherited TypeOf. The descriptor returned follows
        /// the class named at the call site.
        /// </summary>
        public new static OCC.Standard.Standard_Type TypeOf()
        {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
