/*
 * Wraps a native curve entity derived from StepGeom_Curve that ties a StepGeom_Surface to a
 * StepRepr_DefinitionalRepresentation, together with a name. After default construction, the two
 * references are set together by Init or individually through the setters. BasisSurface and
 * ReferenceToCurve return them as new owning wrappers. Every call forwards to OCCwrapCSharpPINVOKE
 * and rethrows any exception the native side left pending.
 */
using System;

namespace OCC.StepGeom
{
	using System;
	using OCC.SWIG;
	using OCC.Standard;

	public class StepGeom_Pcurve : StepGeom_Curve {
		public StepGeom_Pcurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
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
		/// Allocates an owned native object; its references are attached later through Init or the
		/// setters.
		/// </summary>
		public StepGeom_Pcurve() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Pcurve(), true)
		{
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each argument crosses as a native pointer obtained through the Standard_Transient
		/// helper, so references are passed rather than copies built on the managed side.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Surface aBasisSurface, OCC.StepRepr.StepRepr_DefinitionalRepresentation aReferenceToCurve) {
			OCCwrapCSharpPINVOKE.StepGeom_Pcurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aBasisSurface), OCC.Standard.Standard_Transient.getCPtr(aReferenceToCurve));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Replaces only the surface reference and leaves the representation reference alone.
		/// </summary>
		public void SetBasisSurface(StepGeom_Surface aBasisSurface) {
			OCCwrapCSharpPINVOKE.StepGeom_Pcurve_SetBasisSurface(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aBasisSurface));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A fresh owning wrapper is built on every call, so two calls give distinct managed
		/// objects.
		/// </summary>
		public StepGeom_Surface BasisSurface() {
			StepGeom_Surface tmpThisClone = new StepGeom_Surface(OCCwrapCSharpPINVOKE.StepGeom_Pcurve_BasisSurface(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		/// <summary>
		/// Replaces only the representation reference and leaves the surface reference alone.
		/// </summary>
		public void SetReferenceToCurve(OCC.StepRepr.StepRepr_DefinitionalRepresentation aReferenceToCurve) {
			OCCwrapCSharpPINVOKE.StepGeom_Pcurve_SetReferenceToCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aReferenceToCurve));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Like BasisSurface, returns a new owning wrapper each time.
		/// </summary>
		public OCC.StepRepr.StepRepr_DefinitionalRepresentation ReferenceToCurve() {
			OCC.StepRepr.StepRepr_DefinitionalRepresentation tmpThisClone = new OCC.StepRepr.StepRepr_DefinitionalRepresentation(OCCwrapCSharpPINVOKE.StepGeom_Pcurve_ReferenceToCurve(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public static string get_type_name() {
			string retValue = OCCwrapCSharpPINVOKE.StepGeom_Pcurve_get_type_name();
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		/// <summary>
		/// Wraps the native cast result with ownership true, independent of T's wrapper.
		/// </summary>
		public static StepGeom_Pcurve DownCast(OCC.Standard.Standard_Transient T) {
			StepGeom_Pcurve tmpThisClone = new StepGeom_Pcurve(OCCwrapCSharpPINVOKE.StepGeom_Pcurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public static Standard_Type TypeOf() {
			Standard_Type tmpThisClone = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Pcurve_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

	}
}
