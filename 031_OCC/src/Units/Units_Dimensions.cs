/*
 * Wraps a native dimensions object behind a managed class that inherits its handle and lifetime
 * handling from Standard_Transient. The object is built from nine double components: mass, length,
 * time, electric current, thermodynamic temperature, amount of substance, luminous intensity,
 * plane angle and solid angle. Every member passes swigCPtr and its arguments to a static
 * OCCwrapCSharpPINVOKE function, then checks SWIGPendingException and rethrows any error the
 * native side recorded. Getters read single components, while Multiply, Divide and Power combine
 * instances into new ones. Those results, the static A-prefixed factories and DownCast all hand
 * back fresh wrappers created with ownership set to true, so each returned object frees its own
 * native memory.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Units {
  public class Units_Dimensions : Standard_Transient {
    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper is the one
    /// that frees it. Every factory and operation in this class passes true for the objects it
    /// creates.
    /// </summary>
    public Units_Dimensions(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }


    /// <summary>
    /// Creates the native object from the nine components in the order listed and takes ownership
    /// of it. The chained constructor runs before this body, so a pending native error is thrown
    /// only after the wrapper already holds the pointer.
    /// </summary>
    public Units_Dimensions(double amass, double alength, double atime, double anelectriccurrent, double athermodynamictemperature, double anamountofsubstance, double aluminousintensity, double aplaneangle, double asolidangle) : this(OCCwrapCSharpPINVOKE.new_Units_Dimensions(amass, alength, atime, anelectriccurrent, athermodynamictemperature, anamountofsubstance, aluminousintensity, aplaneangle, asolidangle), true) {
      // Without this check, a failure during native construction would stay pending and surface at
      // a later, unrelated call instead of here.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each component getter reads one value from the native object on every call. Nothing is
    /// cached on the managed side, so the results follow the native state.
    /// </summary>
    public double Mass() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Mass(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Length() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Time() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Time(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double ElectricCurrent() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_ElectricCurrent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double ThermodynamicTemperature() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_ThermodynamicTemperature(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double AmountOfSubstance() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_AmountOfSubstance(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double LuminousIntensity() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_LuminousIntensity(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double PlaneAngle() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_PlaneAngle(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double SolidAngle() {
      double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_SolidAngle(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the string the native side reports for this set of components; the wrapper adds no
    /// lookup of its own.
    /// </summary>
    public string Quantity() {
      string ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Quantity(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Produces a new owned Units_Dimensions instead of changing this instance or the argument. The
    /// argument reaches native code as the pointer that Standard_Transient.getCPtr gives for it.
    /// </summary>
    public Units_Dimensions Multiply(Units_Dimensions adimensions) {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_Multiply(swigCPtr, Standard_Transient.getCPtr(adimensions)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works like Multiply: the receiver and adimensions are sent as native pointers, and the
    /// result wraps a fresh pointer that the new object owns.
    /// </summary>
    public Units_Dimensions Divide(Units_Dimensions adimensions) {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_Divide(swigCPtr, Standard_Transient.getCPtr(adimensions)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// anexponent is a double, so a fractional exponent such as 0.5 reaches the native side as is.
    /// The result is a new owned wrapper.
    /// </summary>
    public Units_Dimensions Power(double anexponent) {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_Power(swigCPtr, anexponent), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The comparison runs natively on the two objects the pointers refer to, not on managed
    /// references, so two distinct wrappers can compare equal.
    /// </summary>
    public bool IsEqual(Units_Dimensions adimensions) {
      bool ret = OCCwrapCSharpPINVOKE.Units_Dimensions_IsEqual(swigCPtr, Standard_Transient.getCPtr(adimensions));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calls its own native entry point instead of negating IsEqual, so it costs one native call
    /// just as IsEqual does.
    /// </summary>
    public bool IsNotEqual(Units_Dimensions adimensions) {
      bool ret = OCCwrapCSharpPINVOKE.Units_Dimensions_IsNotEqual(swigCPtr, Standard_Transient.getCPtr(adimensions));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Output goes wherever the native side writes it, and nothing is returned to the caller.
    /// ashift is passed through unchanged.
    /// </summary>
    public void Dump(int ashift) {
      OCCwrapCSharpPINVOKE.Units_Dimensions_Dump(swigCPtr, ashift);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each static A-prefixed factory asks the native side for a predefined dimensions object and
    /// wraps it with ownership set to true, giving a separate managed wrapper on every call.
    /// </summary>
    public static Units_Dimensions ALess() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ALess(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions AMass() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AMass(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions ALength() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ALength(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions ATime() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ATime(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions AElectricCurrent() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AElectricCurrent(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions AThermodynamicTemperature() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AThermodynamicTemperature(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions AAmountOfSubstance() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AAmountOfSubstance(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions ALuminousIntensity() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ALuminousIntensity(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions APlaneAngle() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_APlaneAngle(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Units_Dimensions ASolidAngle() {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ASolidAngle(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no instance is needed; the name comes from the native side as a string.
    /// </summary>
    public static String get_type_name() {
      String ret = OCCwrapCSharpPINVOKE.Units_Dimensions_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native downcast returns and takes ownership of it, so the caller
    /// gets a separate wrapper from T.
    /// </summary>
    public static Units_Dimensions DownCast(Standard_Transient T) {
      Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owned Standard_Type wrapper for this class's native type.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Units_Dimensions_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
