/*
 * Wraps a native select type that holds one of several target kinds for a tolerance zone: a
 * dimensional location, a dimensional size, a geometric tolerance or a general datum reference.
 * Unlike the transient wrappers beside it, this class keeps its own HandleRef to the native object
 * and releases it in its own Dispose. Each accessor asks the native side for the held value as one
 * particular kind and wraps the result in a new owning object.
 */
namespace OCC.StepDimTol
{

	/// <summary>
	///  Added from StepDimTol_ToleranceZoneTarget
	/// </summary>
	public class StepDimTol_ToleranceZoneTarget : OCC.StepData.StepData_SelectType
	{
		/// <summary>
		/// Pointer to the native object as this class's own type, kept apart from the upcast
		/// pointer handed to the base wrapper.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// The base receives the pointer converted by the upcast entry point, while swigCPtr keeps
		/// the unconverted one; the two may differ, and every native call in this class uses
		/// swigCPtr.
		/// </summary>
		public StepDimTol_ToleranceZoneTarget(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneTarget_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Same as the constructor above, but also forwards Parent to the base constructor.
		/// </summary>
		public StepDimTol_ToleranceZoneTarget(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneTarget_SWIGUpcast(cPtr), cMemoryOwn, Parent)
		{
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_ToleranceZoneTarget obj)
		{
			// A null wrapper maps to a zero handle, so it can still be passed to native calls such
			// as SetDefiningToleranceValue.
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		~StepDimTol_ToleranceZoneTarget()
		{
			// Runs the same Dispose path as an explicit call, which then suppresses further
			// finalization.
			Dispose();
		}

		public override void Dispose()
		{
			// Serializes Dispose calls on this instance, so the ownership flag and handle are
			// checked and cleared as one step.
			lock(this)
			{
				if(swigCPtr.Handle != global::System.IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						// The flag is cleared before the delete and the handle zeroed below, so a
						// repeated Dispose never deletes the same native object again.
						swigCMemOwn = false;
						OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_ToleranceZoneTarget(swigCPtr);
					}
					// Zeroing happens whether or not this wrapper owned the object, so later
					// getCPtr calls return a zero handle.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
				// base.Dispose runs inside the lock even when the handle was already zero.
				base.Dispose();
			}
		}

		public StepDimTol_ToleranceZoneTarget() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_ToleranceZoneTarget(), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.StepShape.StepShape_DimensionalLocation DimensionalLocation()
		{
			// Reads the held value as a dimensional location; this managed code does not check
			// which kind is actually held.
			OCC.StepShape.StepShape_DimensionalLocation ret = new OCC.StepShape.StepShape_DimensionalLocation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneTarget_DimensionalLocation(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.StepShape.StepShape_DimensionalSize DimensionalSize()
		{
			OCC.StepShape.StepShape_DimensionalSize ret = new OCC.StepShape.StepShape_DimensionalSize(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneTarget_DimensionalSize(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepDimTol_GeometricTolerance GeometricTolerance()
		{
			// Wraps the native result as an owning StepDimTol_GeometricTolerance, in the same way
			// as the other three accessors.
			StepDimTol_GeometricTolerance ret = new StepDimTol_GeometricTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneTarget_GeometricTolerance(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepDimTol_GeneralDatumReference GeneralDatumReference()
		{
			StepDimTol_GeneralDatumReference ret = new StepDimTol_GeneralDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneTarget_GeneralDatumReference(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
