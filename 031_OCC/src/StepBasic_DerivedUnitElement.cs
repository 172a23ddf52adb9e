/*
 * Wraps one native derived unit element, a StepBasic_NamedUnit paired with a double exponent, and
 * is the type StepBasic_DerivedUnit returns from ElementsValue. Init sets both values in one
 * native call. SetUnit and SetExponent change them singly, and Unit and Exponent read them back
 * through their own native calls.
 */
namespace OCC
{
    namespace StepBasic
    {

public class StepBasic_DerivedUnitElement : OCC.Standard.Standard_Transient {
  
  public StepBasic_DerivedUnitElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  public StepBasic_DerivedUnitElement() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_DerivedUnitElement(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Unit first, exponent second; the exponent is a double, so a fractional value such as 0.5 is
  /// forwarded to the native call as is.
  /// </summary>
  public void Init(StepBasic_NamedUnit aUnit, double aExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aUnit), aExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Passes the unit's native pointer, taken through Standard_Transient.getCPtr, to its own native
  /// entry point; the exponent has a separate setter.
  /// </summary>
  public void SetUnit(StepBasic_NamedUnit aUnit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_SetUnit(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aUnit));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Returns a fresh owning StepBasic_NamedUnit wrapper on every call, so repeated calls are never
  /// reference-equal.
  /// </summary>
  public StepBasic_NamedUnit Unit() {
    StepBasic_NamedUnit ret = new StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_Unit(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetExponent(double aExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_SetExponent(swigCPtr, aExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Reads the exponent as a double through a dedicated native call, with the same
  /// pending-exception check as the setters.
  /// </summary>
  public double Exponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_Exponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Wraps the native downcast result of T as an owned StepBasic_DerivedUnitElement; this and the
  /// other static new members hide the base class versions.
  /// </summary>
  public static new StepBasic_DerivedUnitElement DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnitElement_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}
    }
}
