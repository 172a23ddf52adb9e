/*
 * Wraps a native record of seven dimensional exponents, one for each base quantity: length, mass,
 * time, electric current, thermodynamic temperature, amount of substance and luminous intensity.
 * Init sets all seven in one native call. Each quantity also has its own setter and getter that
 * forward one double to or from the native object. Every call is followed by the pending-exception
 * check, so native errors surface as managed exceptions. The values are plain doubles, and nothing
 * here checks their range or rejects fractions.
 */
namespace OCC
{
    namespace StepBasic
    {

public class StepBasic_DimensionalExponents : OCC.Standard.Standard_Transient {
  
  public StepBasic_DimensionalExponents(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  public StepBasic_DimensionalExponents() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_DimensionalExponents(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// All parameters are doubles, so the compiler cannot catch a swapped order. They must follow
  /// length, mass, time, electric current, thermodynamic temperature, amount of substance, luminous
  /// intensity. A velocity, length over time, is Init(1, 0, -1, 0, 0, 0, 0): length gets 1, time
  /// gets -1 and the other five get 0.
  /// </summary>
  public void Init(double aLengthExponent, double aMassExponent, double aTimeExponent, double aElectricCurrentExponent, double aThermodynamicTemperatureExponent, double aAmountOfSubstanceExponent, double aLuminousIntensityExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_Init(swigCPtr, aLengthExponent, aMassExponent, aTimeExponent, aElectricCurrentExponent, aThermodynamicTemperatureExponent, aAmountOfSubstanceExponent, aLuminousIntensityExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Each setter changes a single exponent through its own native entry point, so a record built by
  /// Init can be adjusted one quantity at a time. For the velocity above, SetTimeExponent(-2) sends
  /// the time exponent of an acceleration.
  /// </summary>
  public void SetLengthExponent(double aLengthExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_SetLengthExponent(swigCPtr, aLengthExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Each getter reads one exponent through a separate native call, so reading all seven means
  /// seven crossings into native code, each with its own exception check.
  /// </summary>
  public double LengthExponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_LengthExponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetMassExponent(double aMassExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_SetMassExponent(swigCPtr, aMassExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double MassExponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_MassExponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetTimeExponent(double aTimeExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_SetTimeExponent(swigCPtr, aTimeExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double TimeExponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_TimeExponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Electric current is the fourth Init parameter, right after time. Confusing it with the
  /// neighbouring slots goes unnoticed at compile time, because all of them are doubles.
  /// </summary>
  public void SetElectricCurrentExponent(double aElectricCurrentExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_SetElectricCurrentExponent(swigCPtr, aElectricCurrentExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double ElectricCurrentExponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_ElectricCurrentExponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Thermodynamic temperature is the fifth Init parameter; its setter and getter follow the same
  /// single-value pattern as the other quantities.
  /// </summary>
  public void SetThermodynamicTemperatureExponent(double aThermodynamicTemperatureExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_SetThermodynamicTemperatureExponent(swigCPtr, aThermodynamicTemperatureExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double ThermodynamicTemperatureExponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_ThermodynamicTemperatureExponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetAmountOfSubstanceExponent(double aAmountOfSubstanceExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_SetAmountOfSubstanceExponent(swigCPtr, aAmountOfSubstanceExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double AmountOfSubstanceExponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_AmountOfSubstanceExponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Luminous intensity is the seventh and last Init parameter and has its own pair of native entry
  /// points, like each of the other six.
  /// </summary>
  public void SetLuminousIntensityExponent(double aLuminousIntensityExponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_SetLuminousIntensityExponent(swigCPtr, aLuminousIntensityExponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double LuminousIntensityExponent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_LuminousIntensityExponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Wraps the native downcast result of T as an owned StepBasic_DimensionalExponents; this,
  /// get_type_name and TypeOf are static and hide the base class members of the same names.
  /// </summary>
  public static new StepBasic_DimensionalExponents DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_DimensionalExponents ret = new StepBasic_DimensionalExponents(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor as an owned Standard_Type, created anew on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DimensionalExponents_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}
    }
}
