/*
 * Wraps a native STEP toroidal surface: a name, a 3D axis placement, and a major and a minor
 * radius. Each method forwards to an OCCwrapCSharpPINVOKE entry point using this wrapper's native
 * pointer. It then rethrows any exception left pending on the native side. Init sets every field
 * in one call, and the per-radius setters and getters change or read one value afterwards.
 * Returned objects arrive as new managed wrappers that own their returned pointer.
 */
namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity ToroidalSurface
    /// </summary>
    public class StepGeom_ToroidalSurface : OCC.StepGeom.StepGeom_ElementarySurface
    {
        public StepGeom_ToroidalSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
        /// Builds and owns a new native object. A pending native exception is thrown from the
        /// constructor body, so no half-built wrapper reaches the caller.
        /// </summary>
        public StepGeom_ToroidalSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_ToroidalSurface(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both radii are passed through exactly as given, with no managed-side check. Any rule on
        /// their sign or on how they relate to each other is not enforced in this class.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_Axis2Placement3d aPosition, double aMajorRadius, double aMinorRadius)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aPosition), aMajorRadius, aMinorRadius);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sends only the major radius to the native object. Nothing here relates it to the minor
        /// radius, so callers changing one must keep the pair consistent themselves.
        /// </summary>
        public void SetMajorRadius(double aMajorRadius)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_SetMajorRadius(swigCPtr, aMajorRadius);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Read from the native object on every call, not cached here. It reflects the latest Init
        /// or SetMajorRadius.
        /// </summary>
        public double MajorRadius()
        {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_MajorRadius(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like SetMajorRadius, forwards a single value unchecked. For example, 10 for the major
        /// radius and 2 for the minor are both sent unchanged.
        /// </summary>
        public void SetMinorRadius(double aMinorRadius)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_SetMinorRadius(swigCPtr, aMinorRadius);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double MinorRadius()
        {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_MinorRadius(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new System.String get_type_name()
        {
            System.String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps whatever pointer the native cast returns for T, with ownership. The wrapper is
        /// created unconditionally, so the result must be checked before use.
        /// </summary>
        public new static OCC.StepGeom.StepGeom_ToroidalSurface DownCast(OCC.Standard.Standard_Transient T)
        {
        OCC.StepGeom.StepGeom_ToroidalSurface ret = new OCC.StepGeom.StepGeom_ToroidalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, and the new modifier hides the inherited version. The descriptor returned
        /// follows the class named at the call site.
        /// </summary>
        public new static OCC.Standard.Standard_Type TypeOf()
        {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
