/*
 * Wraps a native STEP data model derived from Interface_InterfaceModel. It adds entity access by
 * number, header entities looked up by runtime type, per-entity identifier labels, the source code
 * page, and local and write length units. Each member forwards swigCPtr to a P/Invoke entry point
 * and rethrows any native exception left pending. Header lookups take a Standard_Type such as one
 * returned by a TypeOf member. InternalParameters is the only member whose getter returns a
 * non-owning wrapper, and it can return null.
 */
namespace OCC.StepData {
using System;

public class StepData_StepModel : global::OCC.Interface.Interface_InterfaceModel {
  public StepData_StepModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}

  /// <summary>
  /// Allocates a new native model owned by this wrapper; the exception check follows the chained
  /// constructor's native call.
  /// </summary>
  public StepData_StepModel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepData_StepModel(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// num is passed through unchanged, with no range check on this side. The result is always a new
  /// owning Standard_Transient wrapper, which can be narrowed with a DownCast member such as
  /// StepBasic_Action.DownCast.
  /// </summary>
  public global::OCC.Standard.Standard_Transient Entity(int num) {
    global::OCC.Standard.Standard_Transient ret = new global::OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_Entity(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Use this to test for presence, because HeaderEntity always returns a non-null C# wrapper and
  /// so cannot signal absence by itself.
  /// </summary>
  public bool HasHeaderEntity(global::OCC.Standard.Standard_Type atype) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_HasHeaderEntity(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(atype));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Standard.Standard_Transient HeaderEntity(global::OCC.Standard.Standard_Type atype) {
    global::OCC.Standard.Standard_Transient ret = new global::OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_HeaderEntity(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(atype)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the entity's native pointer is passed, and this class does not keep the C# wrapper.
  /// </summary>
  public void AddHeaderEntity(global::OCC.Standard.Standard_Transient ent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_AddHeaderEntity(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base dump and adds a level argument. The overload below calls a separate native
  /// entry point rather than forwarding here with a fixed level.
  /// </summary>
  public override void DumpHeader(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream S, int level) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_DumpHeader__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), level);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpHeader(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_DumpHeader__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Associates the integer ident with ent on the native side; IdentLabel reads the value back for
  /// a given entity.
  /// </summary>
  public void SetIdentLabel(global::OCC.Standard.Standard_Transient ent, int ident) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_SetIdentLabel(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(ent), ident);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int IdentLabel(global::OCC.Standard.Standard_Transient ent) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_IdentLabel(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result arrives as an integer and is cast to Resource_FormatType with no range
  /// check. A C# enum cast accepts any integer, so a value outside the enum's named members still
  /// comes back unchanged.
  /// </summary>
  public global::OCC.Resource.Resource_FormatType SourceCodePage() {
    global::OCC.Resource.Resource_FormatType ret = (global::OCC.Resource.Resource_FormatType)OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_SourceCodePage(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converted to int for the call, which is the inverse of the cast in SourceCodePage.
  /// </summary>
  public void SetSourceCodePage(global::OCC.Resource.Resource_FormatType theCode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_SetSourceCodePage(swigCPtr, (int)theCode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The unit is passed through as given; this side does not check it for zero, negative or
  /// non-finite values.
  /// </summary>
  public void SetLocalLengthUnit(double theUnit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_SetLocalLengthUnit(swigCPtr, theUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LocalLengthUnit() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_LocalLengthUnit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored separately from the local unit through its own native entry point, and passed through
  /// as given just like SetLocalLengthUnit.
  /// </summary>
  public void SetWriteLengthUnit(double theUnit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_SetWriteLengthUnit(swigCPtr, theUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double WriteLengthUnit() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_WriteLengthUnit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInitializedUnit() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_IsInitializedUnit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.DESTEP.DESTEP_Parameters InternalParameters {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_InternalParameters_set(swigCPtr, OCC.DESTEP.DESTEP_Parameters.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    // Unlike the other getters, this one wraps the pointer with ownership false, so the native
    // data stays with this model rather than with the returned object. A zero pointer yields null.
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_InternalParameters_get(swigCPtr);
      global::OCC.DESTEP.DESTEP_Parameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.DESTEP.DESTEP_Parameters(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result unconditionally, so the returned object is never null in C#.
  /// </summary>
  public static OCC.StepData.StepData_StepModel DownCast(OCC.Standard.Standard_Transient T) {
    global::OCC.StepData.StepData_StepModel ret = new global::OCC.StepData.StepData_StepModel(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_StepModel_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
