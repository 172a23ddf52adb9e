/*
 * Exposes a native organization record to C#, holding an optional id plus a name and a
 * description, each as a TCollection_HAsciiString. Init sets all of these together with a hasAid
 * flag, while the separate setters and getters change or read one field at a time. UnSetId and
 * HasId manage whether an id is present. Every method hands swigCPtr to its OCCwrapCSharpPINVOKE
 * entry point and rethrows any exception the native side left pending. Strings come back as new
 * wrappers that own their handle.
 */
using System;

namespace OCC.StepBasic
{
	public class StepBasic_Organization : OCC.Standard.Standard_Transient
	{
		public StepBasic_Organization(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		public StepBasic_Organization() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Organization(), true)
		{
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(bool hasAid, OCC.TCollection.TCollection_HAsciiString aId, OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription)
		{
			// hasAid travels next to aId as a separate argument, so whether an id counts as
			// present is given by this flag rather than worked out from aId on the C# side.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_Init(swigCPtr, hasAid, OCC.Standard.Standard_Transient.getCPtr(aId), OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetId(OCC.TCollection.TCollection_HAsciiString aId)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_SetId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void UnSetId()
		{
			// Takes no string; clearing the id is done entirely by the native entry point, and
			// HasId is the way to observe its effect.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_UnSetId(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.TCollection.TCollection_HAsciiString Id()
		{
			// The string is wrapped unconditionally, so a non-null wrapper comes back whatever
			// HasId reports; check HasId before relying on the id.
			OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_Id(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool HasId()
		{
			// Reads the presence flag from the native object on each call; nothing is cached on
			// the C# side.
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_HasId(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetName(OCC.TCollection.TCollection_HAsciiString aName)
		{
			// Name and description have no presence flag or unset method here, unlike the id.
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.TCollection.TCollection_HAsciiString Name()
		{
			OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_Name(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetDescription(OCC.TCollection.TCollection_HAsciiString aDescription)
		{
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDescription));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.TCollection.TCollection_HAsciiString Description()
		{
			OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_Description(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static new String get_type_name()
		{
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static StepBasic_Organization DownCast(OCC.Standard.Standard_Transient T)
		{
			// Wraps the native result in a new owning object regardless of its value, so the C#
			// reference returned is never null.
			StepBasic_Organization ret = new StepBasic_Organization(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static OCC.Standard.Standard_Type TypeOf()
		{
			// Each call returns a new owning wrapper around the native type descriptor for this
			// class.
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Organization_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
