/*
 * Wraps a native hyperbola entity derived from StepGeom_Conic that stores a name, a placement and
 * two double-valued semi-axes on the native side. An object is first allocated by the default
 * constructor, then filled either all at once by Init or one field at a time through the setters,
 * and each getter reads the current native value back. Every call forwards swigCPtr to
 * OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending.
 */
using System;

namespace OCC.StepGeom
{
	using System;
	using OCC.SWIG;
	using OCC.Standard;

	public class StepGeom_Hyperbola : StepGeom_Conic {
		public StepGeom_Hyperbola(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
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
		/// Allocates the native object and takes ownership of it; the fields are set afterwards
		/// through Init or the setters.
		/// </summary>
		public StepGeom_Hyperbola() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Hyperbola(), true)
		{
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Sets all four fields in one native call; aName goes through the Standard_Transient
		/// pointer helper, while aPosition uses StepGeom_Axis2Placement's own getCPtr.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aSemiAxis, double aSemiImagAxis) {
			OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aSemiAxis, aSemiImagAxis);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// SetSemiAxis and SetSemiImagAxis each replace one double and leave the other fields
		/// alone; no range check is made on the managed side.
		/// </summary>
		public void SetSemiAxis(double aSemiAxis) {
			OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SetSemiAxis(swigCPtr, aSemiAxis);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double SemiAxis() {
			double retValue = OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SemiAxis(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public void SetSemiImagAxis(double aSemiImagAxis) {
			OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SetSemiImagAxis(swigCPtr, aSemiImagAxis);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double SemiImagAxis() {
			double retValue = OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SemiImagAxis(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		/// <summary>
		/// Returns the type name string reported by the native side on every call, with no managed
		/// caching.
		/// </summary>
		public static string get_type_name() {
			string retValue = OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_get_type_name();
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		/// <summary>
		/// Wraps whatever the native cast returns with ownership true, so the result is a new
		/// managed wrapper independent of T's wrapper.
		/// </summary>
		public static StepGeom_Hyperbola DownCast(OCC.Standard.Standard_Transient T) {
			StepGeom_Hyperbola tmpThisClone = new StepGeom_Hyperbola(OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public static Standard_Type TypeOf() {
			Standard_Type tmpThisClone = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

	}
}
