/*
 * Exposes a native presentation-attribute drawer to C# by forwarding calls through
 * OCCwrapCSharpPINVOKE, passing the inherited swigCPtr handle as the target object. Each
 * forwarding method follows the same sequence: call the native entry point, then check
 * SWIGPendingException and rethrow any recorded error before returning. Enumerations cross the
 * boundary as int casts, other wrapped objects as pointers from getCPtr, and every returned object
 * pointer is wrapped in a fresh C# instance created with ownership set to true. Most attributes
 * come as a getter, a setter, a HasOwn query and often an UnsetOwn call, and several setters and
 * Link are overloaded onto separate native entry points.
 */
using System;

namespace OCC.Prs3d {
/// <summary>
/// Holds no fields of its own; all state lives in the native object reached through the inherited
/// swigCPtr, so two wrappers around the same pointer see each other's changes.
/// </summary>
public class Prs3d_Drawer : OCC.Graphic3d.Graphic3d_PresentationAttributes {
  
 
  /// <summary>
  /// Adopts an existing native pointer and hands both arguments unchanged to the base constructor,
  /// which keeps the pointer and the ownership flag; every wrapper this class builds from a
  /// returned pointer passes true here.
  /// </summary>
  public Prs3d_Drawer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
               
   
  /// <summary>
  /// Overrides the base hook with an empty body, so this type adds no release step of its own
  /// beyond what the base class already performs.
  /// </summary>
  protected  override void disposeUnused() {
   }
   

  /// <summary>
  /// Delegates to the inherited checkTransientInheritance; it is private, so only code inside this
  /// class can reach it.
  /// </summary>
  private  void ensureTransientInheritance(){
    
    checkTransientInheritance();
	}
  

  /// <summary>
  /// Static, so it needs no instance and no swigCPtr; the native call returns the type name string
  /// directly, which the pending check then guards.
  /// </summary>
  public static string get_type_name() {
    // The string is held in a local rather than returned at once because the pending-exception
    // check below must run first; returning early would let a native error go unnoticed.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_get_type_name();
    // Native code cannot throw into managed code directly, so an error raised during the call is
    // recorded in SWIGPendingException; testing Pending right after the call and throwing the
    // retrieved exception turns it into an ordinary C# exception at this call site.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native drawer through new_Prs3d_Drawer and chains to the pointer constructor
  /// with ownership true, so this wrapper is responsible for the native object from the start.
  /// </summary>
  public Prs3d_Drawer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_Drawer(), true) {
    // This check runs only after the chained constructor has finished, so if native creation
    // recorded an error the wrapper object already exists when the exception is thrown to the
    // caller.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments; whatever values it installs are chosen entirely on the native side, and
  /// the wrapper only forwards the call and surfaces any error.
  /// </summary>
  public void SetupOwnDefaults() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetupOwnDefaults(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int before crossing the boundary, so the numeric values of
  /// Aspect_TypeOfDeflection members must match the native numbering for the right mode to arrive.
  /// </summary>
  public void SetTypeOfDeflection(OCC.Aspect.Aspect_TypeOfDeflection theTypeOfDeflection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetTypeOfDeflection(swigCPtr, (int)theTypeOfDeflection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Aspect.Aspect_TypeOfDeflection TypeOfDeflection() {
    // The native int is cast straight back to the enum with no range check; in C# a number outside
    // the defined members still produces an enum value rather than an exception, so callers
    // switching on the result should keep a default branch.
    OCC.Aspect.Aspect_TypeOfDeflection ret = (OCC.Aspect.Aspect_TypeOfDeflection)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TypeOfDeflection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with UnsetOwnTypeOfDeflection: the setter and the unset call change what this query
  /// reports, and the getter above reads the value without saying whether it came from this drawer.
  /// </summary>
  public bool HasOwnTypeOfDeflection() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnTypeOfDeflection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no value; it clears this drawer's own setting through its own native entry point, after
  /// which HasOwnTypeOfDeflection is the way to confirm the state.
  /// </summary>
  public void UnsetOwnTypeOfDeflection() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnTypeOfDeflection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double goes across unchanged; no sign, zero or NaN check happens here, so any validation
  /// is left to the native setter and surfaces only through the pending-exception check.
  /// </summary>
  public void SetMaximalChordialDeviation(double theChordialDeviation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetMaximalChordialDeviation(swigCPtr, theChordialDeviation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native double as is; the getter and its HasOwn query are separate native calls, so
  /// reading both is two round trips and not one atomic read.
  /// </summary>
  public double MaximalChordialDeviation() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_MaximalChordialDeviation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnMaximalChordialDeviation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnMaximalChordialDeviation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnMaximalChordialDeviation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnMaximalChordialDeviation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same int-cast convention as the deflection type, here for Prs3d_TypeOfHLR; this attribute has
  /// a getter and HasOwn query but no UnsetOwn call among the methods shown.
  /// </summary>
  public void SetTypeOfHLR(Prs3d_TypeOfHLR theTypeOfHLR) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetTypeOfHLR(swigCPtr, (int)theTypeOfHLR);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_TypeOfHLR TypeOfHLR() {
    // Cast back from int without validation, as with the other enum getters in this class.
    Prs3d_TypeOfHLR ret = (Prs3d_TypeOfHLR)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TypeOfHLR(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnTypeOfHLR() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnTypeOfHLR(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value untouched; large or infinite doubles are passed as is, so limits, if any,
  /// come from the native side.
  /// </summary>
  public void SetMaximalParameterValue(double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetMaximalParameterValue(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MaximalParameterValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_MaximalParameterValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnMaximalParameterValue() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnMaximalParameterValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnMaximalParameterValue() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnMaximalParameterValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool maps directly to the native parameter; this flag has the full set of getter, HasOwn
  /// query and UnsetOwn call.
  /// </summary>
  public void SetIsoOnPlane(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetIsoOnPlane(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsoOnPlane() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_IsoOnPlane(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnIsoOnPlane() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnIsoOnPlane(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnIsoOnPlane() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnIsoOnPlane(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike most groups, the getter and the HasOwn and UnsetOwn calls come before the setter
  /// SetIsoOnTriangulation further down, but they still address the same native attribute family
  /// through separate entry points.
  /// </summary>
  public bool IsoOnTriangulation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_IsoOnTriangulation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnIsoOnTriangulation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnIsoOnTriangulation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnIsoOnTriangulation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnIsoOnTriangulation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Completes the iso-on-triangulation group started above; the parameter name differs from the
  /// other flag setters but the bool is passed the same way.
  /// </summary>
  public void SetIsoOnTriangulation(bool theToEnable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetIsoOnTriangulation(swigCPtr, theToEnable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int goes across without a range check, so zero or negative counts reach the native setter
  /// unchanged.
  /// </summary>
  public void SetDiscretisation(int theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDiscretisation(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int directly; pair with HasOwnDiscretisation to tell whether this drawer
  /// carries its own value.
  /// </summary>
  public int Discretisation() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_Discretisation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnDiscretisation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDiscretisation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnDiscretisation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnDiscretisation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One of two SetDeviationCoefficient overloads; this one calls the __SWIG_0 entry point and
  /// passes the coefficient, while the parameterless overload uses __SWIG_1.
  /// </summary>
  public void SetDeviationCoefficient(double theCoefficient) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationCoefficient__SWIG_0(swigCPtr, theCoefficient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the current coefficient; the separate PreviousDeviationCoefficient call keeps a second
  /// value that only moves when UpdatePreviousDeviationCoefficient is called.
  /// </summary>
  public double DeviationCoefficient() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DeviationCoefficient(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no value, only the drawer pointer, to the __SWIG_1 entry point; the value that results
  /// is chosen natively, and this overload plays the role that UnsetOwn calls play for other
  /// attributes.
  /// </summary>
  public void SetDeviationCoefficient() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationCoefficient__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports through its own native entry point; both SetDeviationCoefficient overloads can change
  /// what it returns.
  /// </summary>
  public bool HasOwnDeviationCoefficient() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDeviationCoefficient(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored earlier coefficient, which is separate from the live value; a caller can
  /// compare the two to see whether the coefficient changed since the last update.
  /// </summary>
  public double PreviousDeviationCoefficient() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PreviousDeviationCoefficient(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no value; it refreshes the stored previous coefficient natively, so calling it before
  /// comparing with DeviationCoefficient would make the two read alike.
  /// </summary>
  public void UpdatePreviousDeviationCoefficient() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UpdatePreviousDeviationCoefficient(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the __SWIG_0 entry point with the angle; no unit conversion happens here, so the caller
  /// must supply the value in whatever unit the native side expects.
  /// </summary>
  public void SetDeviationAngle(double theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationAngle__SWIG_0(swigCPtr, theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the live angle; PreviousDeviationAngle and UpdatePreviousDeviationAngle below form the
  /// same snapshot pair as the coefficient methods.
  /// </summary>
  public double DeviationAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DeviationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload routed to __SWIG_1; like the coefficient version, it supplies no value
  /// and relies on the native side to decide the result.
  /// </summary>
  public void SetDeviationAngle() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationAngle__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnDeviationAngle() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDeviationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored earlier angle, kept apart from the live one until
  /// UpdatePreviousDeviationAngle is called.
  /// </summary>
  public double PreviousDeviationAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PreviousDeviationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Refreshes the stored previous angle natively; order matters, because comparing before and
  /// after this call gives different answers.
  /// </summary>
  public void UpdatePreviousDeviationAngle() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UpdatePreviousDeviationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool passes straight through; the getter is named IsAutoTriangulation and the own-value
  /// queries carry the Is prefix as well.
  /// </summary>
  public void SetAutoTriangulation(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetAutoTriangulation(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAutoTriangulation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_IsAutoTriangulation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnIsAutoTriangulation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnIsAutoTriangulation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnIsAutoTriangulation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnIsAutoTriangulation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new Prs3d_IsoAspect wrapper around the returned pointer with ownership
  /// true, so two calls yield two distinct C# objects even if the native aspect is the same.
  /// </summary>
  public Prs3d_IsoAspect UIsoAspect() {
    Prs3d_IsoAspect ret = new Prs3d_IsoAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UIsoAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The aspect is handed over as a raw pointer obtained through Standard_Transient.getCPtr, so the
  /// C# wrapper passed in is not stored by this class.
  /// </summary>
  public void SetUIsoAspect(Prs3d_IsoAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetUIsoAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Aspect setters have no UnsetOwn counterpart among the methods shown; this query only reports
  /// the state.
  /// </summary>
  public bool HasOwnUIsoAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnUIsoAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as UIsoAspect, but through the V entry point; modifying the returned wrapper
  /// acts on the native aspect it points to.
  /// </summary>
  public Prs3d_IsoAspect VIsoAspect() {
    Prs3d_IsoAspect ret = new Prs3d_IsoAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VIsoAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the V iso aspect pointer through getCPtr, mirroring SetUIsoAspect.
  /// </summary>
  public void SetVIsoAspect(Prs3d_IsoAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetVIsoAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnVIsoAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnVIsoAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a line aspect wrapper; several getters in this class return Prs3d_LineAspect, and each
  /// goes through its own native entry point, so they are not interchangeable.
  /// </summary>
  public Prs3d_LineAspect WireAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_WireAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the line aspect as a pointer; the same aspect object could also be given to other
  /// line-aspect setters, in which case they point at one shared native aspect.
  /// </summary>
  public void SetWireAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetWireAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnWireAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnWireAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A visibility flag separate from the wire aspect itself, with its own getter, HasOwn query and
  /// UnsetOwn call.
  /// </summary>
  public void SetWireDraw(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetWireDraw(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool WireDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_WireDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnWireDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnWireDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnWireDraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnWireDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned point aspect with ownership true, as every object getter here does.
  /// </summary>
  public Prs3d_PointAspect PointAspect() {
    Prs3d_PointAspect ret = new Prs3d_PointAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PointAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the point aspect pointer; the SetupOwnPointAspect calls below are the other way to
  /// give this drawer its own point aspect.
  /// </summary>
  public void SetPointAspect(Prs3d_PointAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetPointAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnPointAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnPointAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes another drawer as a pointer and returns the native bool unchanged; the meaning of true
  /// or false is decided natively, and this wrapper adds no interpretation.
  /// </summary>
  public bool SetupOwnPointAspect(Prs3d_Drawer theDefaults) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetupOwnPointAspect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDefaults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload on the __SWIG_1 entry point; it sends only this drawer's pointer, so no
  /// defaults drawer is supplied from the managed side.
  /// </summary>
  public bool SetupOwnPointAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetupOwnPointAspect__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the general line aspect, which is distinct from the wire, seen-line, hidden-line,
  /// vector, section and boundary aspects reached through their own calls.
  /// </summary>
  public Prs3d_LineAspect LineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_LineAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetLineAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnLineAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnLineAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set-own call for the line aspect group; the drawer argument goes across through getCPtr and
  /// the native bool comes back untouched.
  /// </summary>
  public bool SetOwnLineAspects(Prs3d_Drawer theDefaults) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetOwnLineAspects__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDefaults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without a defaults drawer, using the __SWIG_1 entry point.
  /// </summary>
  public bool SetOwnLineAspects() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetOwnLineAspects__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Datum counterpart of SetOwnLineAspects, with the same overload split and the same raw bool
  /// result.
  /// </summary>
  public bool SetOwnDatumAspects(Prs3d_Drawer theDefaults) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetOwnDatumAspects__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDefaults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetOwnDatumAspects() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetOwnDatumAspects__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned text aspect; as with the other getters, the C# object is new on each call.
  /// </summary>
  public Prs3d_TextAspect TextAspect() {
    Prs3d_TextAspect ret = new Prs3d_TextAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TextAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextAspect(Prs3d_TextAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetTextAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnTextAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnTextAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the shading aspect wrapper; SetupOwnShadingAspect below offers a set-own route
  /// alongside the plain setter.
  /// </summary>
  public Prs3d_ShadingAspect ShadingAspect() {
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ShadingAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShadingAspect(Prs3d_ShadingAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShadingAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnShadingAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnShadingAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the defaults drawer pointer to __SWIG_0 and returns the native bool as is.
  /// </summary>
  public bool SetupOwnShadingAspect(Prs3d_Drawer theDefaults) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetupOwnShadingAspect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDefaults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a defaults drawer, routed to __SWIG_1.
  /// </summary>
  public bool SetupOwnShadingAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetupOwnShadingAspect__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seen-line aspect getter; it is separate from HiddenLineAspect further down.
  /// </summary>
  public Prs3d_LineAspect SeenLineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SeenLineAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSeenLineAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetSeenLineAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnSeenLineAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnSeenLineAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the plane aspect pointer returned natively, with ownership true.
  /// </summary>
  public Prs3d_PlaneAspect PlaneAspect() {
    Prs3d_PlaneAspect ret = new Prs3d_PlaneAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PlaneAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPlaneAspect(Prs3d_PlaneAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetPlaneAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnPlaneAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnPlaneAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the arrow aspect pointer; LineArrowDraw below is a separate bool flag, not part of this
  /// aspect.
  /// </summary>
  public Prs3d_ArrowAspect ArrowAspect() {
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ArrowAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrowAspect(Prs3d_ArrowAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetArrowAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnArrowAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnArrowAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag with the full getter, HasOwn and UnsetOwn set, all routed through their own entry points.
  /// </summary>
  public void SetLineArrowDraw(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetLineArrowDraw(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool LineArrowDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_LineArrowDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnLineArrowDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnLineArrowDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnLineArrowDraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnLineArrowDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hidden-line aspect getter; the enable, disable and query calls for drawing hidden lines follow
  /// separately.
  /// </summary>
  public Prs3d_LineAspect HiddenLineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HiddenLineAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHiddenLineAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHiddenLineAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnHiddenLineAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnHiddenLineAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the hidden-line drawing flag; unlike other flags it has no bool setter, only the
  /// EnableDrawHiddenLine and DisableDrawHiddenLine calls.
  /// </summary>
  public bool DrawHiddenLine() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and calls its own entry point; it and DisableDrawHiddenLine replace a
  /// setter, so code that holds a bool must branch between them.
  /// </summary>
  public void EnableDrawHiddenLine() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_EnableDrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of EnableDrawHiddenLine on a separate native entry point.
  /// </summary>
  public void DisableDrawHiddenLine() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DisableDrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnDrawHiddenLine() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears this drawer's own hidden-line drawing choice; HasOwnDrawHiddenLine reports whether one
  /// is set.
  /// </summary>
  public void UnsetOwnDrawHiddenLine() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnDrawHiddenLine(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector aspect getter, returning a line aspect wrapper like several others in this class.
  /// </summary>
  public Prs3d_LineAspect VectorAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VectorAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVectorAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetVectorAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnVectorAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnVectorAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same int-cast convention for Prs3d_VertexDrawMode; member values must line up with the native
  /// numbering.
  /// </summary>
  public void SetVertexDrawMode(Prs3d_VertexDrawMode theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetVertexDrawMode(swigCPtr, (int)theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast back from int without checking that the value names a defined member.
  /// </summary>
  public Prs3d_VertexDrawMode VertexDrawMode() {
    Prs3d_VertexDrawMode ret = (Prs3d_VertexDrawMode)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VertexDrawMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnVertexDrawMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnVertexDrawMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the datum aspect pointer; SetOwnDatumAspects above is the set-own route for this group.
  /// </summary>
  public Prs3d_DatumAspect DatumAspect() {
    Prs3d_DatumAspect ret = new Prs3d_DatumAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DatumAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDatumAspect(Prs3d_DatumAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDatumAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnDatumAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDatumAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Section aspect getter, a line aspect reached through its own entry point.
  /// </summary>
  public Prs3d_LineAspect SectionAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SectionAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSectionAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetSectionAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnSectionAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnSectionAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In the boundary groups the setter comes before the getter, but the calls pair the same way as
  /// elsewhere.
  /// </summary>
  public void SetFreeBoundaryAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFreeBoundaryAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_LineAspect FreeBoundaryAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FreeBoundaryAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnFreeBoundaryAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFreeBoundaryAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Free-boundary drawing flag, separate from the free-boundary aspect above and unset through
  /// UnsetOwnFreeBoundaryDraw.
  /// </summary>
  public void SetFreeBoundaryDraw(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFreeBoundaryDraw(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool FreeBoundaryDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FreeBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnFreeBoundaryDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFreeBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnFreeBoundaryDraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnFreeBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unfree-boundary aspect setter; it is a distinct attribute from the free-boundary aspect
  /// despite the similar name.
  /// </summary>
  public void SetUnFreeBoundaryAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetUnFreeBoundaryAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_LineAspect UnFreeBoundaryAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnFreeBoundaryAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnUnFreeBoundaryAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnUnFreeBoundaryAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drawing flag for the unfree-boundary group, with its own getter, HasOwn query and UnsetOwn
  /// call.
  /// </summary>
  public void SetUnFreeBoundaryDraw(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetUnFreeBoundaryDraw(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UnFreeBoundaryDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnFreeBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnUnFreeBoundaryDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnUnFreeBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnUnFreeBoundaryDraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnUnFreeBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Face-boundary aspect setter; SetupOwnFaceBoundaryAspect below gives a set-own route with a
  /// bool result.
  /// </summary>
  public void SetFaceBoundaryAspect(Prs3d_LineAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFaceBoundaryAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_LineAspect FaceBoundaryAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FaceBoundaryAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnFaceBoundaryAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFaceBoundaryAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the defaults drawer pointer to __SWIG_0 and returns the native bool unchanged.
  /// </summary>
  public bool SetupOwnFaceBoundaryAspect(Prs3d_Drawer theDefaults) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetupOwnFaceBoundaryAspect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDefaults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same without a defaults drawer, routed to __SWIG_1.
  /// </summary>
  public bool SetupOwnFaceBoundaryAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetupOwnFaceBoundaryAspect__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face-boundary drawing flag, separate from the face-boundary aspect.
  /// </summary>
  public void SetFaceBoundaryDraw(bool theIsEnabled) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFaceBoundaryDraw(swigCPtr, theIsEnabled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool FaceBoundaryDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FaceBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnFaceBoundaryDraw() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFaceBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnFaceBoundaryDraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnFaceBoundaryDraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This query, FaceBoundaryUpperContinuity, its setter and UnsetFaceBoundaryUpperContinuity form
  /// one group; the unset call here has no Own in its name, unlike the others.
  /// </summary>
  public bool HasOwnFaceBoundaryUpperContinuity() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFaceBoundaryUpperContinuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GeomAbs.GeomAbs_Shape FaceBoundaryUpperContinuity() {
    // GeomAbs_Shape comes back through an int cast without validation, as with the other enum
    // getters.
    OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FaceBoundaryUpperContinuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum travels as int; the native side receives only the number, so the managed enum values
  /// must match it.
  /// </summary>
  public void SetFaceBoundaryUpperContinuity(OCC.GeomAbs.GeomAbs_Shape theMostAllowedEdgeClass) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFaceBoundaryUpperContinuity(swigCPtr, (int)theMostAllowedEdgeClass);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no value and clears the setting through its own entry point;
  /// HasOwnFaceBoundaryUpperContinuity reports the result.
  /// </summary>
  public void UnsetFaceBoundaryUpperContinuity() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetFaceBoundaryUpperContinuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the dimension aspect pointer; the unit methods below are separate string attributes, not
  /// members of this aspect.
  /// </summary>
  public Prs3d_DimensionAspect DimensionAspect() {
    Prs3d_DimensionAspect ret = new Prs3d_DimensionAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimensionAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDimensionAspect(Prs3d_DimensionAspect theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimensionAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnDimensionAspect() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimensionAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The units string is passed as a pointer from TCollection_AsciiString.getCPtr, so the caller's
  /// C# string wrapper is not kept by this class.
  /// </summary>
  public void SetDimLengthModelUnits(OCC.TCollection.TCollection_AsciiString theUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimLengthModelUnits(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Angle counterpart of SetDimLengthModelUnits with the same pointer passing.
  /// </summary>
  public void SetDimAngleModelUnits(OCC.TCollection.TCollection_AsciiString theUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimAngleModelUnits(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned string pointer in a new TCollection_AsciiString with ownership true; each
  /// call gives a separate C# object.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString DimLengthModelUnits() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimLengthModelUnits(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString DimAngleModelUnits() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimAngleModelUnits(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model and display units each have their own HasOwn and UnsetOwn calls, for length and for
  /// angle, so four separate own-value states exist.
  /// </summary>
  public bool HasOwnDimLengthModelUnits() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimLengthModelUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnDimLengthModelUnits() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnDimLengthModelUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnDimAngleModelUnits() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimAngleModelUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnDimAngleModelUnits() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnDimAngleModelUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Display-unit setter for lengths, separate from the model-unit setter above.
  /// </summary>
  public void SetDimLengthDisplayUnits(OCC.TCollection.TCollection_AsciiString theUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimLengthDisplayUnits(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDimAngleDisplayUnits(OCC.TCollection.TCollection_AsciiString theUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimAngleDisplayUnits(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning string wrapper, as DimLengthModelUnits does.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString DimLengthDisplayUnits() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimLengthDisplayUnits(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString DimAngleDisplayUnits() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimAngleDisplayUnits(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOwnDimLengthDisplayUnits() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimLengthDisplayUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnDimLengthDisplayUnits() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnDimLengthDisplayUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnDimAngleDisplayUnits() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimAngleDisplayUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetOwnDimAngleDisplayUnits() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnsetOwnDimAngleDisplayUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless Link returns a new owning Prs3d_Drawer wrapper around the linked pointer;
  /// HasLink is the separate query for whether one exists.
  /// </summary>
  public Prs3d_Drawer Link() {
    Prs3d_Drawer ret = new Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_Link__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLink() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasLink(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Despite sharing the name with the getter above, this overload takes a drawer and calls the
  /// __SWIG_1 entry point, so it changes state rather than reading it.
  /// </summary>
  public void Link(Prs3d_Drawer theDrawer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_Link__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDrawer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the drawer pointer to a separate SetLink entry point from the Link overload above; the
  /// wrapper does not relate the two calls.
  /// </summary>
  public void SetLink(Prs3d_Drawer theDrawer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetLink(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDrawer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments; it clears local attributes natively, after which the HasOwn queries above
  /// can report the new state.
  /// </summary>
  public void ClearLocalAttributes() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ClearLocalAttributes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Combines a shader program pointer, a Graphic3d_GroupAspect cast to int and a bool, and returns
  /// the native bool unchanged.
  /// </summary>
  public bool SetShaderProgram(OCC.Graphic3d.Graphic3d_ShaderProgram theProgram, OCC.Graphic3d.Graphic3d_GroupAspect theAspect, bool theToOverrideDefaults) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShaderProgram__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProgram), (int)theAspect, theToOverrideDefaults);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument overload routed to __SWIG_1; no override flag is sent, so the native side decides
  /// that behaviour.
  /// </summary>
  public bool SetShaderProgram(OCC.Graphic3d.Graphic3d_ShaderProgram theProgram, OCC.Graphic3d.Graphic3d_GroupAspect theAspect) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShaderProgram__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProgram), (int)theAspect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shading model enum travels as int together with the override flag; the bool result comes
  /// straight from the native side.
  /// </summary>
  public bool SetShadingModel(OCC.Graphic3d.Graphic3d_TypeOfShadingModel theModel, bool theToOverrideDefaults) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShadingModel__SWIG_0(swigCPtr, (int)theModel, theToOverrideDefaults);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the override flag, using the __SWIG_1 entry point.
  /// </summary>
  public bool SetShadingModel(OCC.Graphic3d.Graphic3d_TypeOfShadingModel theModel) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShadingModel__SWIG_1(swigCPtr, (int)theModel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base DumpJson and writes to the native stream whose pointer comes from
  /// SWIGTYPE_p_Standard_OStream.getCPtr, with the depth passed through unchanged.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a depth, routed to __SWIG_1.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the HLR angle through the __SWIG_0 entry point; the parameterless overload below uses
  /// __SWIG_1.
  /// </summary>
  public void SetHLRAngle(double theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRAngle__SWIG_0(swigCPtr, theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double HLRAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HLRAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends no value; what it sets is decided natively, like the other parameterless deviation
  /// setters.
  /// </summary>
  public void SetHLRAngle() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRAngle__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name says HLRDeviationAngle while the setter says HLRAngle; both address this drawer
  /// through separate entry points, and the shown code does not link them.
  /// </summary>
  public bool HasOwnHLRDeviationAngle() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnHLRDeviationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a stored earlier HLR deviation angle; no update method for it is among the calls in
  /// this class.
  /// </summary>
  public double PreviousHLRDeviationAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PreviousHLRDeviationAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new; it passes the argument's pointer to the native cast and
  /// always wraps the returned pointer in a new owning Prs3d_Drawer.
  /// </summary>
  public static new  Prs3d_Drawer DownCast(OCC.Standard.Standard_Transient T) {
    Prs3d_Drawer ret = new Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also hides the base TypeOf; it needs no instance and wraps the native type descriptor pointer
  /// in a new owning Standard_Type.
  /// </summary>
  public static new  OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
