/*
 * Wraps a native two-dimensional array of cartesian-point values as a managed Standard_Transient,
 * and forwards every constructor, bound query and element access to OCCwrapCSharpPINVOKE using the
 * native pointer swigCPtr that the base class holds. After each native call the code checks
 * SWIGPendingException.Pending and rethrows any exception the native side recorded, so the error
 * surfaces at the call that caused it. Wrappers returned for the whole array or for single
 * elements pass false as the ownership flag, so they do not claim the native storage they point
 * at. DownCast and TypeOf build owning wrappers instead.
 */
using System;

namespace OCC.StepGeom
{
	using System;
	using OCC.SWIG;
	using OCC.Standard;

	public class StepGeom_HArray2OfCartesianPoint : OCC.Standard.Standard_Transient
	{
		/// <summary>
		/// Adopts an existing native pointer; cMemoryOwn tells the base whether this wrapper is
		/// responsible for it, and DownCast uses this overload with true.
		/// </summary>
		public StepGeom_HArray2OfCartesianPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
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
		/// Passes the four bounds and theValue's native pointer to the native constructor, then
		/// takes ownership of the new object through the pointer overload above.
		/// </summary>
		public StepGeom_HArray2OfCartesianPoint(int theRowLow, int theRowUpp, int theColLow, int theColUpp, SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type theValue) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray2OfCartesianPoint__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type.getCPtr(theValue)), true)
		{
			// The check must follow the native call: without it an error recorded during
			// construction would be lost, and the caller would get a wrapper around a failed
			// object.
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public StepGeom_HArray2OfCartesianPoint(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray2OfCartesianPoint__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true)
		{
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds a new native array from theOther, which crosses only as its native pointer; the
		/// result is owned by this wrapper and theOther's wrapper is not changed.
		/// </summary>
		public StepGeom_HArray2OfCartesianPoint(SWIGTYPE_p_StepGeom_Array2OfCartesianPoint theOther) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray2OfCartesianPoint__SWIG_2(SWIGTYPE_p_StepGeom_Array2OfCartesianPoint.getCPtr(theOther)), true)
		{
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Array2 and ChangeArray2 both return non-owning wrappers; on the managed side they differ
		/// only in the native entry point they call.
		/// </summary>
		public SWIGTYPE_p_StepGeom_Array2OfCartesianPoint Array2() {
			SWIGTYPE_p_StepGeom_Array2OfCartesianPoint tmpThisClone = new SWIGTYPE_p_StepGeom_Array2OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_Array2(swigCPtr), false);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public SWIGTYPE_p_StepGeom_Array2OfCartesianPoint ChangeArray2() {
			SWIGTYPE_p_StepGeom_Array2OfCartesianPoint tmpThisClone = new SWIGTYPE_p_StepGeom_Array2OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_ChangeArray2(swigCPtr), false);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		/// <summary>
		/// Size, Length, RowLength and ColLength each return a count computed natively on every
		/// call, since nothing is cached here.
		/// </summary>
		public int Size() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_Size(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public int Length() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_Length(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public int RowLength() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_RowLength(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public int ColLength() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_ColLength(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		/// <summary>
		/// Each bound getter is a separate native call, so a loop over the grid should read its
		/// bounds once before the loop, not on every pass.
		/// </summary>
		public int LowerRow() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_LowerRow(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public int UpperRow() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_UpperRow(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public int LowerCol() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_LowerCol(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		public int UpperCol() {
			int retValue = OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_UpperCol(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return retValue;
		}

		/// <summary>
		/// No index checking happens here: theRow and theCol go straight to the native call, and
		/// any error it records is rethrown by the check that follows.
		/// </summary>
		public SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type Value(int theRow, int theCol) {
			// The element wrapper does not own its pointer, so it must not be used after this
			// array's native object is released.
			SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type tmpThisClone = new SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type(OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_Value(swigCPtr, theRow, theCol), false);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type ChangeValue(int theRow, int theCol) {
			SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type tmpThisClone = new SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type(OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_ChangeValue(swigCPtr, theRow, theCol), false);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		/// <summary>
		/// Hands theItem to the native side only by pointer, so theItem must stay alive until the
		/// call returns.
		/// </summary>
		public void SetValue(int theRow, int theCol, SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type theItem) {
			OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_SetValue(swigCPtr, theRow, theCol, SWIGTYPE_p_StepGeom_Array2OfCartesianPoint__value_type.getCPtr(theItem));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Asks the native side to cast T's pointer to this array type and wraps the result with
		/// ownership true, giving a managed object separate from T.
		/// </summary>
		public static StepGeom_HArray2OfCartesianPoint DownCast(OCC.Standard.Standard_Transient T) {
			StepGeom_HArray2OfCartesianPoint tmpThisClone = new StepGeom_HArray2OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		/// <summary>
		/// Returns the native type descriptor for this class, wrapped as an owning Standard_Type.
		/// </summary>
		public static Standard_Type TypeOf() {
			Standard_Type tmpThisClone = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

	}
}
