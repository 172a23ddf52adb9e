/*
 * Holds a native one-dimensional array of BRepAdaptor_Curve whose bounds are set at construction,
 * and exposes it as a Standard_Transient. Array1 and ChangeArray1 return Array1OfCurve views that
 * do not own their native data and are handed this wrapper. Value and ChangeValue return element
 * wrappers with ownership false. Elements are passed to the native side through
 * Standard_Transient.getCPtr, the base-class pointer accessor. Each native call is followed by the
 * pending-exception check.
 */
using System;

namespace OCC.BRepAdaptor {
	public class BRepAdaptor_HArray1OfCurve : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper
		/// releases it.
		/// </summary>
		public BRepAdaptor_HArray1OfCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

  protected override void disposeUnused ()
  {
  }

  private void ensureTransientInheritance ()
  {
    checkTransientInheritance();
  }

		/// <summary>
		/// theLower and theUpper go to the native constructor unchanged, with no bounds check here.
		/// For example, (3, 1, c) is sent as is, and whatever the native side raises comes back
		/// through the pending-exception check below.
		/// </summary>
		public BRepAdaptor_HArray1OfCurve(int theLower, int theUpper, BRepAdaptor_Curve theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HArray1OfCurve__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public BRepAdaptor_HArray1OfCurve(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HArray1OfCurve__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		/// <summary>
		/// The array is built from the native pointer of an existing Array1OfCurve.
		/// </summary>
		public BRepAdaptor_HArray1OfCurve(BRepAdaptor_Array1OfCurve theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_HArray1OfCurve__SWIG_2(BRepAdaptor_Array1OfCurve.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public BRepAdaptor_Array1OfCurve Array1() {
    // With ownership false, the view does not release the native array it points at. It is also
    // handed this wrapper as a third argument, alongside the pointer.
    BRepAdaptor_Array1OfCurve ret = new BRepAdaptor_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public BRepAdaptor_Array1OfCurve ChangeArray1() {
    // Same construction as Array1(), but through the separate ChangeArray1 native entry.
    BRepAdaptor_Array1OfCurve ret = new BRepAdaptor_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public int Size() {
    // Size and Length are separate native calls, and nothing here relates their results to each
    // other.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public BRepAdaptor_Curve Value(int theIndex) {
    // With ownership false, the element wrapper does not release the native curve. theIndex is
    // passed unchecked, so an out-of-range index is reported only by the native side, if at all.
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_Value(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public BRepAdaptor_Curve ChangeValue(int theIndex) {
    // Built like Value(), also with ownership false, but from the ChangeValue native entry.
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_ChangeValue(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public void SetValue(int theIndex, BRepAdaptor_Curve theItem) {
    // theItem is passed by its base-class pointer, and its C# wrapper keeps its own ownership flag
    // unchanged.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

		public static BRepAdaptor_HArray1OfCurve DownCast(OCC.Standard.Standard_Transient T) {
    BRepAdaptor_HArray1OfCurve ret = new BRepAdaptor_HArray1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_HArray1OfCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	}
}
