/*
 * Wraps a native tolerance zone form, an entity whose single exposed field is a name string. Init
 * and SetName both hand a name to the native object, and Name reads it back into a new owning
 * TCollection_HAsciiString wrapper; each call then rethrows any exception the native side left
 * pending.
 */
namespace OCC.StepDimTol
{

	/// <summary>
	///  Added from StepDimTol_ToleranceZoneForm
	/// </summary>
	public class StepDimTol_ToleranceZoneForm : OCC.Standard.Standard_Transient
	{
		/// <summary>
		/// Passes the native pointer and ownership flag unchanged to the Standard_Transient base.
		/// </summary>
		public StepDimTol_ToleranceZoneForm(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
		public StepDimTol_ToleranceZoneForm() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_ToleranceZoneForm(), true)
		{
			// Throws from the constructor when native allocation left an exception pending.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Initialise the complex entity fields.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString theName)
		{
			// Init takes a single argument, the name, matching the one field that Name exposes.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneForm_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns field Name
		/// </summary>
		public OCC.TCollection.TCollection_HAsciiString Name()
		{
			// A new wrapper is made per call, so compare string contents, not wrapper references,
			// when checking two results.
			OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneForm_Name(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set field Name
		/// </summary>
		public void SetName(OCC.TCollection.TCollection_HAsciiString theName)
		{
			// The name is passed as a transient handle, so it must be a TCollection_HAsciiString
			// rather than a managed string.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneForm_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public static new string get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneForm_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new StepDimTol_ToleranceZoneForm DownCast(OCC.Standard.Standard_Transient T)
		{
			// Wraps the native cast result in a new owning instance of this class.
			StepDimTol_ToleranceZoneForm ret = new StepDimTol_ToleranceZoneForm(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneForm_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new OCC.Standard.Standard_Type TypeOf()
		{
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ToleranceZoneForm_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
