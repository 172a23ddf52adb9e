/*
 * Wraps a native line entity derived from StepGeom_Curve that holds a name, a
 * StepGeom_CartesianPoint and a StepGeom_Vector. After default construction, the point and vector
 * are supplied together by Init or separately by SetPnt and SetDir, and Pnt and Dir read them
 * back. Each method forwards to OCCwrapCSharpPINVOKE and rethrows any exception the native side
 * left pending.
 */
using System;

namespace OCC.StepGeom
{
	using System;
	using OCC.SWIG;
	using OCC.Standard;

	public class StepGeom_Line : StepGeom_Curve {
		public StepGeom_Line(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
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
		/// Allocates an owned native line; the point and vector are attached later through Init or
		/// the setters.
		/// </summary>
		public StepGeom_Line() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Line(), true)
		{
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// All three arguments cross as native pointers obtained through the Standard_Transient
		/// helper, so only references to the point and vector are passed, not their coordinates.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_CartesianPoint aPnt, StepGeom_Vector aDir) {
			OCCwrapCSharpPINVOKE.StepGeom_Line_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aPnt), OCC.Standard.Standard_Transient.getCPtr(aDir));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Replaces only the point reference; the vector stays as it was.
		/// </summary>
		public void SetPnt(StepGeom_CartesianPoint aPnt) {
			OCCwrapCSharpPINVOKE.StepGeom_Line_SetPnt(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPnt));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds a fresh owning wrapper on every call, so two calls return two distinct managed
		/// objects and reference equality between them does not hold.
		/// </summary>
		public StepGeom_CartesianPoint Pnt() {
			StepGeom_CartesianPoint tmpThisClone = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Line_Pnt(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		/// <summary>
		/// Replaces only the vector reference; the point stays as it was.
		/// </summary>
		public void SetDir(StepGeom_Vector aDir) {
			OCCwrapCSharpPINVOKE.StepGeom_Line_SetDir(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDir));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Like Pnt, returns a new owning wrapper on each call.
		/// </summary>
		public StepGeom_Vector Dir() {
			StepGeom_Vector tmpThisClone = new StepGeom_Vector(OCCwrapCSharpPINVOKE.StepGeom_Line_Dir(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public static string get_type_name() {
			string retValue = OCCwrapCSharpPINVOKE.StepGeom_Line_get_type_name();
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		/// <summary>
		/// Wraps the native cast result with ownership true, as a managed object separate from T.
		/// </summary>
		public static StepGeom_Line DownCast(OCC.Standard.Standard_Transient T) {
			StepGeom_Line tmpThisClone = new StepGeom_Line(OCCwrapCSharpPINVOKE.StepGeom_Line_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public static Standard_Type TypeOf() {
			Standard_Type tmpThisClone = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Line_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

	}
}
