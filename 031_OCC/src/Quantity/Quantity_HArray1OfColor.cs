/*
 * Gives C# access to a native array of Quantity_Color through the Standard_Transient base, which
 * holds the native pointer that every method here uses. The constructors build the native array
 * from lower and upper bounds, from bounds plus a Quantity_Color, or from an existing
 * Quantity_Array1OfColor. The accessors then read the bounds and elements, hand out views of the
 * whole array or of single elements, and write elements by index. Every native call is followed by
 * a SWIGPendingException check that rethrows native errors in C#.
 */
namespace OCC.Quantity {
using System;
using OCC.SWIG;

/// <summary>
/// A sequence of Colors with handle used to link Arrays together
/// by environment objects. <para />
/// </summary>
public class Quantity_HArray1OfColor : OCC.Standard.Standard_Transient {
	/// <summary>
	/// Takes the pointer as it is, with no upcast step, and leaves storage and ownership of it to
	/// the base class.
	/// </summary>
	public Quantity_HArray1OfColor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}

	/// <summary>
	/// Overridden with an empty body, so this class adds no work to that step of the base's
	/// disposal.
	/// </summary>
	protected override void disposeUnused() {}

	private void ensureTransientInheritance() {
		this.checkTransientInheritance();
	}

	/// <summary>
	/// theValue is passed by its native pointer, so a null theValue reaches the native side as a
	/// zero pointer through getCPtr.
	/// </summary>
	public Quantity_HArray1OfColor(int theLower, int theUpper, Quantity_Color theValue) : this(OCCwrapCSharpPINVOKE.new_Quantity_HArray1OfColor__SWIG_0(theLower, theUpper, Quantity_Color.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_HArray1OfColor(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_Quantity_HArray1OfColor__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_HArray1OfColor(Quantity_Array1OfColor theOther) : this(OCCwrapCSharpPINVOKE.new_Quantity_HArray1OfColor__SWIG_2(Quantity_Array1OfColor.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_Array1OfColor Array1() {
    // The wrapper is created with ownership false and with this array passed as parent.
    // ChangeArray1 wraps its own native accessor in the same way.
    Quantity_Array1OfColor ret = new Quantity_Array1OfColor(OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quantity_Array1OfColor ChangeArray1() {
    Quantity_Array1OfColor ret = new Quantity_Array1OfColor(OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quantity_Color Value(int theIndex) {
    // Unlike ChangeValue, the result wrapper owns its native pointer (true) and gets no parent, so
    // its lifetime is not tied to this array by a parent reference.
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quantity_Color.CRef ChangeValue(int theIndex) {
    // The element wrapper is non-owning and keeps this array as parent. It is returned wrapped in
    // Quantity_Color.CRef rather than as a plain Quantity_Color.
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Quantity_Color.CRef(ret);
  }

  public void SetValue(int theIndex, Quantity_Color theItem) {
    // The index goes to the native side unchecked here, and any error the native side reports
    // comes back through the pending-exception check below.
    OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_SetValue(swigCPtr, theIndex, Quantity_Color.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Quantity_HArray1OfColor DownCast(OCC.Standard.Standard_Transient T) {
    // The result is always wrapped as owning; this line does not test whether T actually is of
    // this type.
    Quantity_HArray1OfColor ret = new Quantity_HArray1OfColor(OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
