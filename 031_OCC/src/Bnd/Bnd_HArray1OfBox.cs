/*
 * Wraps a native array of Bnd_Box elements and inherits pointer and lifetime handling from
 * Standard_Transient. Each method passes swigCPtr to an OCCwrapCSharpPINVOKE entry point and
 * rethrows any SWIGPendingException. Results follow two ownership patterns. Array1, ChangeArray1
 * and ChangeValue return non-owning wrappers that keep this object as parent, so it outlives them.
 * Value, DownCast and TypeOf wrap their pointers as owned.
 */
namespace OCC.Bnd {
using System;

public class Bnd_HArray1OfBox : OCC.Standard.Standard_Transient {
  public Bnd_HArray1OfBox(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Left empty, so this class adds no cleanup beyond what the base type's disposal does.
  /// </summary>
  protected override void disposeUnused ()
  {
  }

	void ensureTransientInheritance ()
	{
		checkTransientInheritance ();
	}

  /// <summary>
  /// The bounds go to the native constructor unchanged along with the theValue handle, and the
  /// managed side does no range check, so bad bounds surface only through the pending-exception
  /// check.
  /// </summary>
  public Bnd_HArray1OfBox(int theLower, int theUpper, Bnd_Box theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_HArray1OfBox__SWIG_0(theLower, theUpper, Bnd_Box.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bnd_HArray1OfBox(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_HArray1OfBox__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the array from an existing Bnd_Array1OfBox handle; a null theOther reaches the native
  /// side as a zero pointer through getCPtr.
  /// </summary>
  public Bnd_HArray1OfBox(Bnd_Array1OfBox theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_HArray1OfBox__SWIG_2(Bnd_Array1OfBox.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bnd_Array1OfBox Array1() {
    // Passing false and this makes the result a borrowed view: it never deletes the storage and
    // keeps this array reachable while it is in use.
    Bnd_Array1OfBox ret = new Bnd_Array1OfBox(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bnd_Array1OfBox ChangeArray1() {
    Bnd_Array1OfBox ret = new Bnd_Array1OfBox(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike ChangeValue, the result is built with ownership set, so the returned Bnd_Box is
  /// responsible for the native object it wraps.
  /// </summary>
  public Bnd_Box Value(int theIndex) {
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bnd_Box.CRef ChangeValue(int theIndex) {
    // Non-owning wrapper anchored to this array, so the element stays valid while the CRef is
    // held; call AsCopy on the result to get an independent box.
    Bnd_Box temp = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Bnd_Box.CRef(temp);
  }

  public void SetValue(int theIndex, Bnd_Box theItem) {
    // The managed side does not check theIndex against Lower and Upper; an out-of-range index is
    // reported only if the native call records an error that the next line rethrows.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_SetValue(swigCPtr, theIndex, Bnd_Box.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Bnd_HArray1OfBox DownCast(OCC.Standard.Standard_Transient T) {
    // Whatever pointer the native cast returns is wrapped with ownership set.
    Bnd_HArray1OfBox ret = new Bnd_HArray1OfBox(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the type descriptor is fetched without an instance; new hides the base class's
  /// TypeOf.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_HArray1OfBox_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
