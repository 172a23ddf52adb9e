/*
 * Wraps a native runout-zone orientation, a transient object whose one exposed field is a plane
 * angle with its unit. Init and SetAngle both store the angle through a native pointer, and Angle
 * returns it in a new owning wrapper. A RunoutZoneDefinition holds one of these through its
 * Orientation and SetOrientation members, and every call here rethrows any pending native
 * exception.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_RunoutZoneOrientation : OCC.Standard.Standard_Transient {
			/// <summary>
			/// Adopts a native pointer; the ownership flag goes to the Standard_Transient base
			/// unchanged.
			/// </summary>
			public StepDimTol_RunoutZoneOrientation(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			public StepDimTol_RunoutZoneOrientation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_RunoutZoneOrientation(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Sets the angle as part of initialisation, taking the same argument as SetAngle; only
			/// the measure's native pointer crosses the boundary.
			/// </summary>
			public  void Init(OCC.StepBasic.StepBasic_PlaneAngleMeasureWithUnit theAngle) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneOrientation_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAngle));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Every call creates a separate owning wrapper for the native angle measure, so
			/// managed identity differs between calls.
			/// </summary>
			public  OCC.StepBasic.StepBasic_PlaneAngleMeasureWithUnit Angle() {
				OCC.StepBasic.StepBasic_PlaneAngleMeasureWithUnit ret = new OCC.StepBasic.StepBasic_PlaneAngleMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneOrientation_Angle(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public  void SetAngle(OCC.StepBasic.StepBasic_PlaneAngleMeasureWithUnit theAngle) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneOrientation_SetAngle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAngle));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneOrientation_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Returns a new owning wrapper around the native downcast result; it is never a null
			/// reference.
			/// </summary>
			public static new StepDimTol_RunoutZoneOrientation DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_RunoutZoneOrientation ret = new StepDimTol_RunoutZoneOrientation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneOrientation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneOrientation_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
