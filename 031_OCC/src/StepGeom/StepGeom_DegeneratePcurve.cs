/*
 * Wraps a native STEP degenerate p-curve, which derives from StepGeom_Point here and holds a basis
 * surface and a StepRepr_DefinitionalRepresentation. Init sets the name and both references in one
 * native call; each setter replaces one reference. Each getter builds a fresh owning wrapper
 * around the pointer the native side returns, so two calls give two distinct managed objects for
 * the same data. Every call is followed by the SWIG pending-exception check. Types from
 * OCC.Standard and OCC.TCollection are written with a Standard. or TCollection. prefix, which
 * resolves through the enclosing OCC namespace because only OCC.StepRepr and OCC.SWIG are
 * imported.
 */
using OCC.StepRepr;
using OCC.SWIG;

namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity DegeneratePcurve
    /// </summary>
	public class StepGeom_DegeneratePcurve : StepGeom_Point
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="StepGeom_DegeneratePcurve"/> class.
        /// </summary>
		public StepGeom_DegeneratePcurve(global::System.IntPtr cPtr, bool cMemoryOwn)
            : base(cPtr, cMemoryOwn)
		{
		}
        
		/// <summary>
		/// Implement virtual Dispose method to release any resources that are no longer needed.
		/// </summary>
		protected override void disposeUnused()
		{
		}

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public StepGeom_DegeneratePcurve() : this(OCCwrapCSharpPINVOKE.new_StepGeom_DegeneratePcurve(), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Init fields  automatically
        /// </summary>
        public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Surface aBasisSurface, StepRepr.StepRepr_DefinitionalRepresentation aReferenceToCurve) { OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBasisSurface), Standard.Standard_Transient.getCPtr(aReferenceToCurve)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Sets BasisSurface
        /// </summary>
        public void SetBasisSurface(StepGeom_Surface aBasisSurface) { OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_SetBasisSurface(swigCPtr, Standard.Standard_Transient.getCPtr(aBasisSurface)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns field BasisSurface
        /// </summary>
        public StepGeom_Surface BasisSurface() { StepGeom_Surface ret = new StepGeom_Surface(OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_BasisSurface(swigCPtr), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Sets ReferenceToCurve
        /// </summary>
        public void SetReferenceToCurve(StepRepr.StepRepr_DefinitionalRepresentation aReferenceToCurve) { OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_SetReferenceToCurve(swigCPtr, Standard.Standard_Transient.getCPtr(aReferenceToCurve)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns field ReferenceToCurve
        /// </summary>
        public StepRepr.StepRepr_DefinitionalRepresentation ReferenceToCurve() { StepRepr.StepRepr_DefinitionalRepresentation ret = new StepRepr.StepRepr_DefinitionalRepresentation(OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_ReferenceToCurve(swigCPtr), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// Static lookup of the native type name. The pending check must run before the return;
    /// otherwise a native failure would go unnoticed and its result would be used.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts T to its native pointer and asks the native side to down-cast it. The result is
    /// wrapped with cMemoryOwn true and is not checked here, so callers get a new owning wrapper
    /// whatever pointer comes back.
    /// </summary>
    public static StepGeom_DegeneratePcurve DownCast(Standard.Standard_Transient T) {
      StepGeom_DegeneratePcurve ret = new StepGeom_DegeneratePcurve(OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      // The check sits between the native call and the return, so an exception SWIG queued during
      // the cast is thrown here instead of leaking into a later, unrelated call.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new owning Standard_Type around the native type descriptor on each call.
    /// </summary>
    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
