/*
 * Wraps a native STEP geometry item that holds a name and six real values (A, Alpha, B, Beta, C,
 * Gamma) and exposes it to C# through P/Invoke. Each instance method passes the wrapper's native
 * pointer, swigCPtr, to a matching OCCwrapCSharpPINVOKE entry point. It then checks
 * SWIGPendingException.Pending and rethrows any exception the native call left pending, so native
 * failures appear as .NET exceptions once the call returns. Init fills every field in one call,
 * while each getter and setter pair reads or replaces a single value. The static members query the
 * native type system and need no instance.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_SuParameters : StepGeom_GeometricRepresentationItem {
  /// <summary>
  /// Wraps a native object that already exists. cMemoryOwn goes to the base class and tells the
  /// wrapper whether it is responsible for releasing that native object.
  /// </summary>
  public StepGeom_SuParameters(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this type adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

	private void ensureTransientInheritance() {
		checkTransientInheritance();
	}

  /// <summary>
  /// Creates a fresh native object and wraps it with ownership set to true. The pending-exception
  /// check runs only after the chained constructor has finished, so a failure inside the native
  /// constructor is thrown from here.
  /// </summary>
  public StepGeom_SuParameters() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SuParameters(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name travels as a native handle obtained through Standard_Transient.getCPtr, and the six
  /// doubles are passed by value. The doubles are interleaved in the order A, Alpha, B, Beta, C,
  /// Gamma. All of them share one type, so swapping two positions compiles cleanly and silently
  /// stores the values in the wrong fields.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, double theA, double theAlpha, double theB, double theBeta, double theC, double theGamma) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), theA, theAlpha, theB, theBeta, theC, theGamma);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every getter reads the value from the native object at call time. Nothing is cached on the C#
  /// side, so changes made through another wrapper of the same native object are visible here.
  /// </summary>
  public double A() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_A(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces one value through its own native call, so callers can change a single field without
  /// calling Init again.
  /// </summary>
  public void SetA(double theA) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_SetA(swigCPtr, theA);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Alpha() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_Alpha(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlpha(double theAlpha) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_SetAlpha(swigCPtr, theAlpha);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double B() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_B(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetB(double theB) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_SetB(swigCPtr, theB);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Beta() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_Beta(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBeta(double theBeta) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_SetBeta(swigCPtr, theBeta);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double C() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_C(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetC(double theC) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_SetC(swigCPtr, theC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Gamma() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_Gamma(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGamma(double theGamma) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_SetGamma(swigCPtr, theGamma);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the name that the native type system reports for
  /// this class.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native downcast and wraps the result in a new wrapper that
  /// owns it. The result is always a new C# object, so a reference comparison with T is false even
  /// when both refer to the same native entity.
  /// </summary>
  public static StepGeom_SuParameters DownCast(OCC.Standard.Standard_Transient T) {
    StepGeom_SuParameters ret = new StepGeom_SuParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new Standard_Type that owns it, which allows type checks
  /// against other native types.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SuParameters_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
