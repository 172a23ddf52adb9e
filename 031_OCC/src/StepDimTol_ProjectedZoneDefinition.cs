/*
 * Wraps a native projected-zone definition, which extends a tolerance zone definition with a
 * projection end aspect and a projection length. Init sets the zone, boundaries and both
 * projection fields in one call, while the getters and setters read or replace the projection
 * fields singly. Getters build a new owning wrapper around the returned native handle, setters
 * pass only native pointers, and every call rethrows any pending native exception.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_ProjectedZoneDefinition : StepDimTol_ToleranceZoneDefinition {
			/// <summary>
			/// Adopts an existing native pointer, forwarding the ownership flag to the base
			/// wrapper.
			/// </summary>
			public StepDimTol_ProjectedZoneDefinition(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}

			protected override  void disposeUnused() {
			}

			private  void ensureTransientInheritance() {
				checkTransientInheritance();
			}

			public StepDimTol_ProjectedZoneDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_ProjectedZoneDefinition(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Hands all four arguments to the native Init as raw transient pointers; the managed
			/// wrappers themselves are not stored in this object.
			/// </summary>
			public  void Init(StepDimTol_ToleranceZone theZone, OCC.StepRepr.StepRepr_HArray1OfShapeAspect theBoundaries, OCC.StepRepr.StepRepr_ShapeAspect theProjectionEnd, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theProjectionLength) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theZone), OCC.Standard.Standard_Transient.getCPtr(theBoundaries), OCC.Standard.Standard_Transient.getCPtr(theProjectionEnd), OCC.Standard.Standard_Transient.getCPtr(theProjectionLength));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Each call wraps the native result in a new owning object, so two calls return
			/// different managed instances; compare their native pointers, not their references, to
			/// test identity.
			/// </summary>
			public  OCC.StepRepr.StepRepr_ShapeAspect ProjectionEnd() {
				OCC.StepRepr.StepRepr_ShapeAspect ret = new OCC.StepRepr.StepRepr_ShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_ProjectionEnd(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Sends the aspect's native pointer to the setter; a later ProjectionEnd call returns
			/// a new wrapper, never this same managed argument.
			/// </summary>
			public  void SetProjectionEnd(OCC.StepRepr.StepRepr_ShapeAspect theProjectionEnd) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_SetProjectionEnd(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProjectionEnd));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Like ProjectionEnd, builds a fresh owning wrapper around the native length measure
			/// on every call.
			/// </summary>
			public  OCC.StepBasic.StepBasic_LengthMeasureWithUnit ProjectionLength() {
				OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_ProjectionLength(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Only the native pointer of the measure is passed on; this wrapper keeps no managed
			/// reference to it.
			/// </summary>
			public  void SetProjectionLength(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theProjectionLength) {
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_SetProjectionLength(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProjectionLength));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public static new string get_type_name() {
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Always produces a new owning wrapper, whatever handle the native downcast returns.
			/// </summary>
			public static new StepDimTol_ProjectedZoneDefinition DownCast(OCC.Standard.Standard_Transient T) {
				StepDimTol_ProjectedZoneDefinition ret = new StepDimTol_ProjectedZoneDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static OCC.Standard.Standard_Type TypeOf() {
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ProjectedZoneDefinition_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
