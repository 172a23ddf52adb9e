/*
 * Exposes a native position-tolerance object, a kind of geometric tolerance, to managed code with
 * a constructor, a type-name query, a downcast and a type descriptor. Each call goes through the
 * interop layer and rethrows any exception the native side left pending.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_PositionTolerance : StepDimTol_GeometricTolerance {
			public StepDimTol_PositionTolerance(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			/// <summary>
			/// Allocates a new native object owned by this wrapper, then throws if the native
			/// constructor raised an error.
			/// </summary>
			public StepDimTol_PositionTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_PositionTolerance(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_PositionTolerance_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Returns a new owning wrapper around whatever handle the native downcast yields, so
			/// the result is never a null reference.
			/// </summary>
			public static new StepDimTol_PositionTolerance DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_PositionTolerance ret = new StepDimTol_PositionTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_PositionTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_PositionTolerance_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
