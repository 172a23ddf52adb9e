/*
 * Wraps a native tolerance zone definition that pairs one tolerance zone with an array of shape
 * aspects serving as its boundaries. Init sets both at once; afterwards the zone and the boundary
 * array can each be swapped through their setters, and single boundaries can be read or replaced
 * by index, with NbBoundaries giving the count to index against. No state is kept in managed code:
 * every getter asks the native object and wraps the answer in a new owning wrapper, and every call
 * ends by rethrowing any exception the native side left pending.
 */
namespace OCC.StepDimTol
{

	/// <summary>
	///  Added from StepDimTol_ToleranceZoneDefinition
	/// </summary>
	public class StepDimTol_ToleranceZoneDefinition : OCC.Standard.Standard_Transient
	{
		/// <summary>
		/// Wraps an existing native pointer, handing the pointer and ownership flag straight to the
		/// Standard_Transient base.
		/// </summary>
		public StepDimTol_ToleranceZoneDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected override void disposeUnused() { }

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		/// <summary>
		///  Empty constructor
		/// </summary>
		public StepDimTol_ToleranceZoneDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_ToleranceZoneDefinition(), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Initialise the complex entity fields.
		/// </summary>
		public void Init(StepDimTol_ToleranceZone theZone, OCC.StepRepr.StepRepr_HArray1OfShapeAspect theBoundaries)
		{
			// Both arguments are transient handles; Init is the one call that fills zone and
			// boundaries together, whereas SetZone and SetBoundaries each take one of them.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theZone), OCC.Standard.Standard_Transient.getCPtr(theBoundaries));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns field Boundaries
		/// </summary>
		public OCC.StepRepr.StepRepr_HArray1OfShapeAspect Boundaries()
		{
			// Returns the whole array in a new wrapper; BoundariesValue reads a single element
			// without wrapping the array.
			OCC.StepRepr.StepRepr_HArray1OfShapeAspect ret = new OCC.StepRepr.StepRepr_HArray1OfShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_Boundaries(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set field Boundaries
		/// </summary>
		public void SetBoundaries(OCC.StepRepr.StepRepr_HArray1OfShapeAspect theBoundaries)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_SetBoundaries(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBoundaries));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns number of Boundaries
		/// </summary>
		public int NbBoundaries()
		{
			// Indexes given to BoundariesValue and SetBoundariesValue should lie in the range this
			// count describes; out-of-range handling is left to the native array.
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_NbBoundaries(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Returns Value of Boundaries
		/// </summary>
		public OCC.StepRepr.StepRepr_ShapeAspect BoundariesValue(int theNum)
		{
			// Each call wraps the element in a new owning StepRepr_ShapeAspect, even when the same
			// index is read twice.
			OCC.StepRepr.StepRepr_ShapeAspect ret = new OCC.StepRepr.StepRepr_ShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_BoundariesValue(swigCPtr, theNum), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set Value for Boundaries
		/// </summary>
		public void SetBoundariesValue(int theNum, OCC.StepRepr.StepRepr_ShapeAspect theItem)
		{
			// Unlike SetDefiningToleranceValue on the zone class, the element here is a transient
			// handle, so it goes through Standard_Transient.getCPtr.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_SetBoundariesValue(swigCPtr, theNum, OCC.Standard.Standard_Transient.getCPtr(theItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns field Zone
		/// </summary>
		public StepDimTol_ToleranceZone Zone()
		{
			// The zone comes back already typed as StepDimTol_ToleranceZone, so no DownCast step
			// is needed.
			StepDimTol_ToleranceZone ret = new StepDimTol_ToleranceZone(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_Zone(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set field Zone
		/// </summary>
		public void SetZone(StepDimTol_ToleranceZone theZone)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_SetZone(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theZone));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public static new string get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new StepDimTol_ToleranceZoneDefinition DownCast(OCC.Standard.Standard_Transient T)
		{
			// Casts through the native entry point and wraps the result as owning.
			StepDimTol_ToleranceZoneDefinition ret = new StepDimTol_ToleranceZoneDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new OCC.Standard.Standard_Type TypeOf()
		{
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneDefinition_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
