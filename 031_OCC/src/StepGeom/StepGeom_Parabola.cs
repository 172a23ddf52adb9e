/*
 * Wraps a native parabola entity derived from StepGeom_Conic that stores a name, a placement and
 * one double focal distance. Fields are set after default construction, either together by Init or
 * through SetFocalDist, and FocalDist reads the stored double back. Each call forwards swigCPtr to
 * OCCwrapCSharpPINVOKE and rethrows any exception the native side left pending.
 */
using System;

namespace OCC.StepGeom
{
	using System;
	using OCC.SWIG;
	using OCC.Standard;

	public class StepGeom_Parabola : StepGeom_Conic {
		public StepGeom_Parabola(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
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
		/// Allocates an owned native parabola whose fields are filled later.
		/// </summary>
		public StepGeom_Parabola() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Parabola(), true)
		{
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// aName crosses through the Standard_Transient pointer helper, while aPosition uses
		/// StepGeom_Axis2Placement's own getCPtr; aFocalDist is passed as a plain double.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aFocalDist) {
			OCCwrapCSharpPINVOKE.StepGeom_Parabola_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aFocalDist);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Replaces only the focal distance; the name and placement are left alone, and the value
		/// is not checked here.
		/// </summary>
		public void SetFocalDist(double aFocalDist) {
			OCCwrapCSharpPINVOKE.StepGeom_Parabola_SetFocalDist(swigCPtr, aFocalDist);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double FocalDist() {
			double retValue = OCCwrapCSharpPINVOKE.StepGeom_Parabola_FocalDist(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public static string get_type_name() {
			string retValue = OCCwrapCSharpPINVOKE.StepGeom_Parabola_get_type_name();
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		/// <summary>
		/// The result owns its pointer and is a managed object separate from T.
		/// </summary>
		public static StepGeom_Parabola DownCast(OCC.Standard.Standard_Transient T) {
			StepGeom_Parabola tmpThisClone = new StepGeom_Parabola(OCCwrapCSharpPINVOKE.StepGeom_Parabola_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public static Standard_Type TypeOf() {
			Standard_Type tmpThisClone = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Parabola_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

	}
}
