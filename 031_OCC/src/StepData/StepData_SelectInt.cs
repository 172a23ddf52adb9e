/*
 * Wraps a native select member that, by its summary, carries an integer value, and offers only
 * construction and runtime type queries. Each native call is followed by a check of the pending
 * exception flag, so a native failure is thrown as a managed exception right after the call that
 * caused it.
 */
namespace OCC.StepData
{

	/// <summary>
	///  Select allowing to specify an integer value
	///  This may be useful in complex definitions
	/// </summary>
	public class StepData_SelectInt : StepData_SelectMember
	{
		/// <summary>
		/// Wraps an existing native pointer, passing it and the ownership flag unchanged to the
		/// base constructor.
		/// </summary>
		public StepData_SelectInt(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// An empty override, so this class adds no release step of its own.
		/// </summary>
		protected override void disposeUnused() { }

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		public StepData_SelectInt() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepData_SelectInt(), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public static new string get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectInt_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new StepData_SelectInt DownCast(OCC.Standard.Standard_Transient T)
		{
			// The native result is wrapped in a new managed object flagged as owning, separate
			// from the wrapper passed in as T.
			StepData_SelectInt ret = new StepData_SelectInt(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectInt_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new OCC.Standard.Standard_Type TypeOf()
		{
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectInt_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
