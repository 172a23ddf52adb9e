/*
 * Wraps a native one-dimensional array of compartment values that is held as a transient object,
 * so managed code can build it, read its bounds and read or replace elements by index. Every
 * public member makes one call through OCCwrapCSharpPINVOKE on swigCPtr and then rethrows any
 * native error that SWIGPendingException recorded during that call, so a failure surfaces at the
 * member that caused it. Constructors create wrappers that own the new native object. Array1,
 * ChangeArray1, Value and ChangeValue return non-owning wrappers, and elements appear only as the
 * opaque value_type pointer type.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepDimTol {
public class StepDimTol_HArray1OfDatumReferenceCompartment : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer and forwards cMemoryOwn to Standard_Transient unchanged; the
  /// members below pass true for objects they create and for DownCast results.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceCompartment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The base hook is overridden with an empty body, so this class adds no cleanup step of its own.
  /// </summary>
  protected
 override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates an array indexed from theLower to theUpper inclusive with every slot set to theValue;
  /// bounds 1 and 3 give three slots, each holding theValue, and the new wrapper owns the native
  /// object.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceCompartment(int theLower, int theUpper, SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type theValue) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceCompartment__SWIG_0(theLower, theUpper, SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type.getCPtr(theValue)), true) {
    // The native side records an error as pending instead of throwing across the call boundary, so
    // it must be rethrown here, before the constructor returns; each member below repeats this
    // check right after its native call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the overload above, but no fill value is supplied for the slots.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceCompartment(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceCompartment__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning array initialised from theOther, which is passed as a raw native pointer.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceCompartment(SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t theOther) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceCompartment__SWIG_2(SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a view of the inner Array1 that is built with ownership false and gets no reference to
  /// this object, so it is usable only while this array is alive.
  /// </summary>
  public SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t Array1() {
    SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t returnValue = new SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_Array1(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Gives the same kind of non-owning view as Array1, but it comes from the native mutable
  /// accessor, so edits made through it change this array's slots.
  /// </summary>
  public SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t ChangeArray1() {
    SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t returnValue = new SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_ChangeArray1(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Size and Length both come from the native array and count the slots between the bounds; with
  /// Lower 2 and Upper 5 each returns 4.
  /// </summary>
  public int Size() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int Length() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Indices are not zero-based: valid positions run from Lower to Upper inclusive, as set at
  /// construction.
  /// </summary>
  public int Lower() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int Upper() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Wraps the pointer that the native accessor returns for theIndex with ownership false, so
  /// disposing the wrapper does not free that element.
  /// </summary>
  public SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type Value(int theIndex) {
    SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type returnValue = new SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_Value(swigCPtr, theIndex), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Uses the native mutable accessor; the wrapper is non-owning, as in Value, and writes through
  /// it go to the slot at theIndex.
  /// </summary>
  public SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type ChangeValue(int theIndex) {
    SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type returnValue = new SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_ChangeValue(swigCPtr, theIndex), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Replaces the slot at theIndex with theItem, passed by native pointer; theIndex uses the same
  /// Lower to Upper numbering as Value.
  /// </summary>
  public void SetValue(int theIndex, SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type theItem) {
    OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_SetValue(swigCPtr, theIndex, SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepDimTol_DatumReferenceCompartment_t_t__value_type.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to narrow T to this array type and wraps the result as owning; the
  /// constructor always runs, so a failed cast is never reported as a C# null.
  /// </summary>
  public static new StepDimTol_HArray1OfDatumReferenceCompartment DownCast(Standard_Transient T) {
    StepDimTol_HArray1OfDatumReferenceCompartment returnValue = new StepDimTol_HArray1OfDatumReferenceCompartment(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Returns an owning wrapper for this class's native type descriptor; new hides the base TypeOf,
  /// so the descriptor returned depends on the static type used in the call.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type returnValue = new Standard_Type(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceCompartment_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }
}

}
