/*
 * Wraps a native geometric tolerance whose zone is disposed unequally, adding one field, a length
 * measure called the displacement, to the inherited geometric tolerance. Init fills the inherited
 * name, description, magnitude and toleranced shape aspect together with the displacement in one
 * native call, while Displacement and SetDisplacement read and replace that field afterwards. As
 * elsewhere, each getter returns a new owning wrapper and each call rethrows any exception pending
 * from the native side.
 */
namespace OCC.StepDimTol
{

	/// <summary>
	///  Added from StepDimTol_UnequallyDisposedGeometricTolerance
	/// </summary>
	public class StepDimTol_UnequallyDisposedGeometricTolerance : StepDimTol_GeometricTolerance
	{
		/// <summary>
		/// Hands the native pointer and ownership flag unchanged to the
		/// StepDimTol_GeometricTolerance base.
		/// </summary>
		public StepDimTol_UnequallyDisposedGeometricTolerance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// Empty override, so no extra release step is added here.
		/// </summary>
		protected override void disposeUnused() { }

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		/// <summary>
		///  Constructs a UnequallyDisposedGeometricTolerance
		/// </summary>
		public StepDimTol_UnequallyDisposedGeometricTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_UnequallyDisposedGeometricTolerance(), true)
		{
			// Throws from the constructor if native construction left an exception pending.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Init : init fields of  inherited class
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, StepDimTol_GeometricToleranceTarget theTolerancedShapeAspect, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theDisplacement)
		{
			// The toleranced shape aspect is a select type and goes through
			// StepDimTol_GeometricToleranceTarget.getCPtr, whereas name, description, magnitude
			// and displacement are transient handles passed through Standard_Transient.getCPtr.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_UnequallyDisposedGeometricTolerance_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theTolerancedShapeAspect), OCC.Standard.Standard_Transient.getCPtr(theDisplacement));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  Returns field Displacement
		/// </summary>
		public OCC.StepBasic.StepBasic_LengthMeasureWithUnit Displacement()
		{
			// Each call wraps the native measure in a new owning StepBasic_LengthMeasureWithUnit.
			OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_UnequallyDisposedGeometricTolerance_Displacement(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		///  Set field Displacement
		/// </summary>
		public void SetDisplacement(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theDisplacement)
		{
			// Takes only the displacement handle; Init is the call that also takes the inherited
			// values.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_UnequallyDisposedGeometricTolerance_SetDisplacement(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDisplacement));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		///  redeclare type name
		/// </summary>
		public static new string get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_UnequallyDisposedGeometricTolerance_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new StepDimTol_UnequallyDisposedGeometricTolerance DownCast(OCC.Standard.Standard_Transient T)
		{
			// The static new hides the base DownCast, so the class named in the call decides which
			// version runs.
			StepDimTol_UnequallyDisposedGeometricTolerance ret = new StepDimTol_UnequallyDisposedGeometricTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_UnequallyDisposedGeometricTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new OCC.Standard.Standard_Type TypeOf()
		{
			// Wraps the native type descriptor for this class in a new owning Standard_Type.
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_UnequallyDisposedGeometricTolerance_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
