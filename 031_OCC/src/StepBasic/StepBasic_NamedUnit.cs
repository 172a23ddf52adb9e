/*
 * Exposes a native named unit to C#, whose state is a set of dimensional exponents. Init and
 * SetDimensions pass a StepBasic_DimensionalExponents pointer to native code, and Dimensions
 * returns it in a new wrapper that owns its handle. Each call forwards swigCPtr to its
 * OCCwrapCSharpPINVOKE entry point and then rethrows any exception the native side left pending.
 */
using System;

namespace OCC.StepBasic
{
	public class StepBasic_NamedUnit : OCC.Standard.Standard_Transient
	{
		public StepBasic_NamedUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		public StepBasic_NamedUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_NamedUnit(), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(StepBasic_DimensionalExponents aDimensions)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_NamedUnit_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDimensions));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// This is virtual, unlike Init, so a derived wrapper can override how the dimensions are
		/// set; Init still calls the native Init directly and does not go through this override.
		/// </summary>
		public virtual void SetDimensions(StepBasic_DimensionalExponents aDimensions)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_NamedUnit_SetDimensions(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDimensions));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual StepBasic_DimensionalExponents Dimensions()
		{
			// Every call builds a new wrapper; if a pending exception is then thrown, that wrapper
			// is dropped without being returned.
			StepBasic_DimensionalExponents ret = new StepBasic_DimensionalExponents(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_NamedUnit_Dimensions(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new String get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_NamedUnit_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static StepBasic_NamedUnit DownCast(OCC.Standard.Standard_Transient T)
		{
			// Always wraps the native result in a new object, so the C# reference returned is
			// never null.
			StepBasic_NamedUnit ret = new StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_NamedUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static OCC.Standard.Standard_Type TypeOf()
		{
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_NamedUnit_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
