/*
 * Gives managed code a handle on a native tolerance-zone-definition subtype: it can build a new
 * one, read its runtime type name and type descriptor, and downcast a general transient handle to
 * it. Each member calls the interop layer and then checks the pending-exception flag, so a native
 * error surfaces as a managed exception before any result is returned.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_NonUniformZoneDefinition : StepDimTol_ToleranceZoneDefinition {
			/// <summary>
			/// Wraps an existing native pointer and passes the ownership flag on to the base class
			/// unchanged.
			/// </summary>
			public StepDimTol_NonUniformZoneDefinition(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			/// <summary>
			/// Creates a fresh native object and marks it as owned by this wrapper.
			/// </summary>
			public StepDimTol_NonUniformZoneDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_NonUniformZoneDefinition(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_NonUniformZoneDefinition_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static new StepDimTol_NonUniformZoneDefinition DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_NonUniformZoneDefinition ret = new StepDimTol_NonUniformZoneDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_NonUniformZoneDefinition_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_NonUniformZoneDefinition_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
