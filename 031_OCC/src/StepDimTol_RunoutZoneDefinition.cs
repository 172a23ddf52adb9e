/*
 * Wraps a native runout-zone definition: a tolerance zone definition that also carries an
 * orientation object holding an angle. Init fills zone, boundaries and orientation at once, while
 * Orientation and SetOrientation read or replace the orientation alone. All members forward to the
 * interop layer and throw any native exception left pending.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_RunoutZoneDefinition : StepDimTol_ToleranceZoneDefinition {
			public StepDimTol_RunoutZoneDefinition(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			/// <summary>
			/// Allocates the native definition and owns it; errors from the native constructor are
			/// thrown here.
			/// </summary>
			public StepDimTol_RunoutZoneDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_RunoutZoneDefinition(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Passes zone, boundary array and orientation as raw transient pointers in a single
			/// native call; no managed reference to them is kept in this wrapper.
			/// </summary>
			public  void Init(StepDimTol_ToleranceZone theZone, OCC.StepRepr.StepRepr_HArray1OfShapeAspect theBoundaries, StepDimTol_RunoutZoneOrientation theOrientation) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneDefinition_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theZone), OCC.Standard.Standard_Transient.getCPtr(theBoundaries), OCC.Standard.Standard_Transient.getCPtr(theOrientation));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Builds a new owning RunoutZoneOrientation around the native result each time, so its
			/// Angle can be read through that wrapper; repeated calls give distinct managed
			/// objects.
			/// </summary>
			public  StepDimTol_RunoutZoneOrientation Orientation() {
				StepDimTol_RunoutZoneOrientation ret = new StepDimTol_RunoutZoneOrientation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneDefinition_Orientation(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Only the orientation's native pointer is forwarded; this wrapper does not store the
			/// managed argument.
			/// </summary>
			public  void SetOrientation(StepDimTol_RunoutZoneOrientation theOrientation) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneDefinition_SetOrientation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOrientation));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneDefinition_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Always wraps the native downcast result in a new owning object.
			/// </summary>
			public static new StepDimTol_RunoutZoneDefinition DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_RunoutZoneDefinition ret = new StepDimTol_RunoutZoneDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneDefinition_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_RunoutZoneDefinition_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
