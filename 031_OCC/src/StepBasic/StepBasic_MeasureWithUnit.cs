/*
 * Exposes a native measure-with-unit object to C#. Each method passes the wrapped native pointer
 * swigCPtr and its arguments to a matching entry point in OCCwrapCSharpPINVOKE, then rethrows any
 * exception the native side left pending before it returns. The value can be set either as a plain
 * double or as a StepBasic_MeasureValueMember, and the unit as a StepBasic_Unit; Init sets both at
 * once. Every object returned is a new C# wrapper created with ownership of its native handle. No
 * state is kept on the C# side beyond the pointer held by the base class.
 */
using System;

namespace OCC.StepBasic
{
	public class StepBasic_MeasureWithUnit : OCC.Standard.Standard_Transient
	{
		/// <summary>
		/// cPtr and cMemoryOwn go unchanged to the base class; the other members of this class pass
		/// true for ownership whenever they wrap a returned pointer.
		/// </summary>
		public StepBasic_MeasureWithUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		/// <summary>
		/// Creates a fresh native object and takes ownership of it; the pending-exception check
		/// runs only after the pointer has already been wrapped.
		/// </summary>
		public StepBasic_MeasureWithUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_MeasureWithUnit(), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(StepBasic_MeasureValueMember aValueComponent, StepBasic_Unit aUnitComponent)
		{
			// The value goes through the transient getCPtr, but the unit is converted by
			// StepBasic_Unit's own getCPtr.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aValueComponent), StepBasic_Unit.getCPtr(aUnitComponent));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetValueComponent(double aValueComponent)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_SetValueComponent(swigCPtr, aValueComponent);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double ValueComponent()
		{
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_ValueComponent(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepBasic_MeasureValueMember ValueComponentMember()
		{
			// The result is wrapped with ownership set to true, so each call yields a separate C#
			// object even when it refers to the same native member.
			StepBasic_MeasureValueMember ret = new StepBasic_MeasureValueMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_ValueComponentMember(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetValueComponentMember(StepBasic_MeasureValueMember val)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_SetValueComponentMember(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetUnitComponent(StepBasic_Unit aUnitComponent)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_SetUnitComponent(swigCPtr, StepBasic_Unit.getCPtr(aUnitComponent));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public StepBasic_Unit UnitComponent()
		{
			StepBasic_Unit ret = new StepBasic_Unit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_UnitComponent(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new String get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static StepBasic_MeasureWithUnit DownCast(OCC.Standard.Standard_Transient T)
		{
			// The returned reference is never null in C#, because the native result is always
			// wrapped in a new owning object.
			StepBasic_MeasureWithUnit ret = new StepBasic_MeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static OCC.Standard.Standard_Type TypeOf()
		{
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_MeasureWithUnit_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
