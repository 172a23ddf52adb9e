/*
 * Wraps a native selection set of entity owners through OCCwrapCSharpPINVOKE calls on swigCPtr.
 * Select, AddSelect, ClearAndSelect and SelectOwners change the set, returning a status cast from
 * int where the native side gives one; IsSelected, Extent, IsEmpty and Objects read it. Init,
 * More, Next and Value take only the native pointer, so their iteration position lives in the
 * native object and is shared by every user of this instance. After each native call a pending
 * native exception is rethrown before any result is returned.
 */
using System;

namespace OCC
{
	namespace AIS
	{
		public class AIS_Selection : OCC.Standard.Standard_Transient
		{
			/// <summary>
			/// Wraps an existing native pointer; the default constructor and DownCast both pass
			/// ownership true.
			/// </summary>
			public AIS_Selection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
			{
			}
			protected override void disposeUnused()
			{
			}
			private void ensureTransientInheritance()
			{
				checkTransientInheritance();
			}
			public static string get_type_name()
			{
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_get_type_name();
				// If the native side queued an error, it is thrown here before the result is
				// returned; the same check follows every native call in this class.
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public AIS_Selection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Selection(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public virtual void Clear()
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Clear(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			/// <summary>
			/// Owner and filter both cross through Standard_Transient.getCPtr, the scheme as its
			/// int value, and the native int result is cast back to AIS_SelectStatus, so the enum
			/// values must match the native ones.
			/// </summary>
			public virtual AIS_SelectStatus Select(OCC.SelectMgr.SelectMgr_EntityOwner theOwner, OCC.SelectMgr.SelectMgr_Filter theFilter, AIS_SelectionScheme theSelScheme, bool theIsDetected)
			{
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Select(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwner), OCC.Standard.Standard_Transient.getCPtr(theFilter), (int)theSelScheme, theIsDetected);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return (AIS_SelectStatus)ret;
			}
			public virtual AIS_SelectStatus AddSelect(OCC.SelectMgr.SelectMgr_EntityOwner theObject)
			{
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_AddSelect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return (AIS_SelectStatus)ret;
			}
			public virtual void ClearAndSelect(OCC.SelectMgr.SelectMgr_EntityOwner theObject, OCC.SelectMgr.SelectMgr_Filter theFilter, bool theIsDetected)
			{
				// Passes owner, filter and the detected flag in one native call, without the
				// scheme or status that Select uses.
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_ClearAndSelect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject), OCC.Standard.Standard_Transient.getCPtr(theFilter), theIsDetected);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public bool IsSelected(OCC.SelectMgr.SelectMgr_EntityOwner theObject)
			{
				bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_IsSelected(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public AIS_NListOfEntityOwner Objects()
			{
				// Ownership false: disposing the returned list wrapper does not free the native
				// list, and this selection is passed along with the pointer.
				AIS_NListOfEntityOwner ret = new AIS_NListOfEntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Objects(swigCPtr), false, this);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public int Extent()
			{
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Extent(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public bool IsEmpty()
			{
				bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_IsEmpty(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			/// <summary>
			/// Init, More, Next and Value share one native cursor; the usual order is Init, then
			/// loop while More, reading Value and advancing with Next.
			/// </summary>
			public void Init()
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Init(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public bool More()
			{
				bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_More(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public void Next()
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Next(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public OCC.SelectMgr.SelectMgr_EntityOwner Value()
			{
				// Ownership true: each call wraps the current owner in a new managed object.
				OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Value(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public virtual void SelectOwners(AIS_NArray1OfEntityOwner thePickedOwners, AIS_SelectionScheme theSelScheme, bool theToAllowSelOverlap, OCC.SelectMgr.SelectMgr_Filter theFilter)
			{
				// The owner array crosses through its own getCPtr while the filter uses the base
				// class's getCPtr; the scheme is passed as its int value.
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_SelectOwners(swigCPtr, AIS_NArray1OfEntityOwner.getCPtr(thePickedOwners), (int)theSelScheme, theToAllowSelOverlap, OCC.Standard.Standard_Transient.getCPtr(theFilter));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public static AIS_Selection DownCast(OCC.Standard.Standard_Transient T)
			{
				// Wraps whatever pointer the native downcast returns with ownership true; no
				// managed type check happens here.
				AIS_Selection ret = new AIS_Selection(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public static OCC.Standard.Standard_Type TypeOf()
			{
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
		}
	}
}
