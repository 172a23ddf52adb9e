/*
 * Makes a native straightness tolerance, a subtype of geometric tolerance, usable from managed
 * code through a constructor, a type-name query, a downcast and a type descriptor. After each
 * interop call it checks for a pending native exception and throws it before returning.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_StraightnessTolerance : StepDimTol_GeometricTolerance {
			public StepDimTol_StraightnessTolerance(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			/// <summary>
			/// Allocates the native object and marks this wrapper as its owner.
			/// </summary>
			public StepDimTol_StraightnessTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_StraightnessTolerance(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_StraightnessTolerance_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// The result is a new owning wrapper on every call, built from the handle the native
			/// downcast hands back.
			/// </summary>
			public static new StepDimTol_StraightnessTolerance DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_StraightnessTolerance ret = new StepDimTol_StraightnessTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_StraightnessTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Returns the type descriptor in a new owning wrapper.
			/// </summary>
			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_StraightnessTolerance_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
