/*
 * Represents a native roundness tolerance, one of the geometric tolerance kinds, for managed
 * callers. Its members create the native object, report the type name and type descriptor, and
 * downcast a transient handle, each rethrowing any exception the native call left pending.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_RoundnessTolerance : StepDimTol_GeometricTolerance {
			public StepDimTol_RoundnessTolerance(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			/// <summary>
			/// Calls the native constructor and takes ownership of the result; a pending native
			/// error is thrown before the constructor returns.
			/// </summary>
			public StepDimTol_RoundnessTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_RoundnessTolerance(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RoundnessTolerance_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// The returned wrapper is new on every call and owns the downcast handle it receives.
			/// </summary>
			public static new StepDimTol_RoundnessTolerance DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_RoundnessTolerance ret = new StepDimTol_RoundnessTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RoundnessTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RoundnessTolerance_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
