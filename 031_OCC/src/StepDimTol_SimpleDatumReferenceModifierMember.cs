/*
 * Wraps a native integer-backed select member that stores a simple datum reference modifier.
 * SetValue and Value convert between the managed enum and the int the native side uses, and the
 * remaining members build, name, type and downcast the object, each rethrowing any pending native
 * exception.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_SimpleDatumReferenceModifierMember : OCC.StepData.StepData_SelectInt {
			public StepDimTol_SimpleDatumReferenceModifierMember(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			/// <summary>
			/// Creates and owns a new native member.
			/// </summary>
			public StepDimTol_SimpleDatumReferenceModifierMember() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_SimpleDatumReferenceModifierMember(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Sends the enum as its integer value via a plain cast, so the managed enum's numeric
			/// values must match those the native side expects.
			/// </summary>
			public  void SetValue(StepDimTol_SimpleDatumReferenceModifier theValue) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SimpleDatumReferenceModifierMember_SetValue(swigCPtr, (int)theValue);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Casts the native int straight back to the enum; C# does not check the range, so an
			/// int with no named member still yields an enum value rather than an error.
			/// </summary>
			public  StepDimTol_SimpleDatumReferenceModifier Value() {
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SimpleDatumReferenceModifierMember_Value(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return (StepDimTol_SimpleDatumReferenceModifier)ret;
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SimpleDatumReferenceModifierMember_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Wraps whatever the native downcast returns in a new owning object.
			/// </summary>
			public static new StepDimTol_SimpleDatumReferenceModifierMember DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_SimpleDatumReferenceModifierMember ret = new StepDimTol_SimpleDatumReferenceModifierMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SimpleDatumReferenceModifierMember_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_SimpleDatumReferenceModifierMember_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
