/*
 * Wraps a native tolerance zone entity that extends a shape aspect with an array of defining
 * tolerance targets and a form. Init sets the inherited shape aspect fields and the two own fields
 * in one native call. Afterwards the array can be replaced whole through SetDefiningTolerance, or
 * read and written element by element with NbDefiningTolerances giving the count. All state lives
 * on the native side, and each getter returns a new owning wrapper rather than a cached one.
 */
namespace OCC.StepDimTol
{

	/// <summary>
	///  Added from StepDimTol_ToleranceZone
	/// </summary>
	public class StepDimTol_ToleranceZone : OCC.StepRepr.StepRepr_ShapeAspect
	{
		/// <summary>
		/// Wraps an existing native pointer; both arguments go unchanged to the
		/// StepRepr_ShapeAspect base.
		/// </summary>
		public StepDimTol_ToleranceZone(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
		public StepDimTol_ToleranceZone() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_ToleranceZone(), true)
		{
			// Throws from the constructor if the native allocation left an exception pending.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Initialise the complex entity fields. Inherited
		/// 			  fields from ShapeAspect are send to the constructor
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepRepr.StepRepr_ProductDefinitionShape theOfShape, OCC.StepData.StepData_Logical theProductDefinitional, StepDimTol_HArray1OfToleranceZoneTarget theDefiningTolerance, StepDimTol_ToleranceZoneForm theForm)
		{
			// The StepData_Logical enum crosses to native code as its integer value, while the
			// name, description, shape, array and form are each passed as transient handles
			// through Standard_Transient.getCPtr.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theOfShape), (int)theProductDefinitional, OCC.Standard.Standard_Transient.getCPtr(theDefiningTolerance), OCC.Standard.Standard_Transient.getCPtr(theForm));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns field DefiningTolerance
		/// </summary>
		public StepDimTol_HArray1OfToleranceZoneTarget DefiningTolerance()
		{
			// Returns a new owning wrapper on every call, so two calls give distinct managed
			// objects even for the same native array.
			StepDimTol_HArray1OfToleranceZoneTarget ret = new StepDimTol_HArray1OfToleranceZoneTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_DefiningTolerance(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set field DefiningTolerance
		/// </summary>
		public void SetDefiningTolerance(StepDimTol_HArray1OfToleranceZoneTarget theDefiningTolerance)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_SetDefiningTolerance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDefiningTolerance));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns number of DefiningTolerance
		/// </summary>
		public int NbDefiningTolerances()
		{
			// Use this count to bound theNum in DefiningToleranceValue and
			// SetDefiningToleranceValue; the valid index range itself is decided on the native
			// side.
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_NbDefiningTolerances(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Returns Value of DefiningTolerance
		/// </summary>
		public StepDimTol_ToleranceZoneTarget DefiningToleranceValue(int theNum)
		{
			// A target is a select type rather than a transient handle, so it is wrapped by its
			// own class with ownership set to true.
			StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_DefiningToleranceValue(swigCPtr, theNum), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set Value for DefiningTolerance
		/// </summary>
		public void SetDefiningToleranceValue(int theNum, StepDimTol_ToleranceZoneTarget theItem)
		{
			// Unlike the other setters, the item goes through
			// StepDimTol_ToleranceZoneTarget.getCPtr, which turns a null item into a zero handle
			// instead of dereferencing it.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_SetDefiningToleranceValue(swigCPtr, theNum, StepDimTol_ToleranceZoneTarget.getCPtr(theItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns field Form
		/// </summary>
		public StepDimTol_ToleranceZoneForm Form()
		{
			// The form is a transient handle, so the wrapper returned here is of the same type
			// that Init and SetForm accept.
			StepDimTol_ToleranceZoneForm ret = new StepDimTol_ToleranceZoneForm(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_Form(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set field Form
		/// </summary>
		public void SetForm(StepDimTol_ToleranceZoneForm theForm)
		{
			// theForm is forwarded as a transient handle; the pending exception check follows as
			// in every other call.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_SetForm(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theForm));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public static new string get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new StepDimTol_ToleranceZone DownCast(OCC.Standard.Standard_Transient T)
		{
			// The native cast result is wrapped as owning whatever pointer comes back.
			StepDimTol_ToleranceZone ret = new StepDimTol_ToleranceZone(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new OCC.Standard.Standard_Type TypeOf()
		{
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZone_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
