/*
 * Exposes a native surface profile tolerance as a geometric tolerance subtype with no fields of
 * its own, only construction and runtime type queries. Every method forwards to one native entry
 * point and then rethrows any exception the native side left pending, so callers see failures as
 * ordinary managed exceptions.
 */
namespace OCC.StepDimTol
{

	public class StepDimTol_SurfaceProfileTolerance : StepDimTol_GeometricTolerance
	{
		public StepDimTol_SurfaceProfileTolerance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// Overrides the base hook with an empty body, adding no release step here.
		/// </summary>
		protected override void disposeUnused() { }

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		/// <summary>
		///  Returns a SurfaceProfileTolerance
		/// </summary>
		public StepDimTol_SurfaceProfileTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_SurfaceProfileTolerance(), true)
		{
			// The check runs after the chained constructor has already wrapped the native pointer,
			// so a failure throws from the constructor and the caller never receives the instance.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public static new string get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SurfaceProfileTolerance_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new StepDimTol_SurfaceProfileTolerance DownCast(OCC.Standard.Standard_Transient T)
		{
			// T is passed by its transient pointer, and the result becomes a new owning wrapper of
			// this class.
			StepDimTol_SurfaceProfileTolerance ret = new StepDimTol_SurfaceProfileTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SurfaceProfileTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new OCC.Standard.Standard_Type TypeOf()
		{
			// Builds a new Standard_Type wrapper, flagged as owning, around the descriptor the
			// native side returns for this class.
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SurfaceProfileTolerance_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
