/*
 * Wraps a native light-source object so that C# code can read and change its settings. Each member
 * calls one matching entry point in OCCwrapCSharpPINVOKE, passing this wrapper's native pointer
 * swigCPtr. Any pending native exception is then rethrown before a result is returned. Getters
 * that return points, directions, colours or strings wrap a fresh native pointer that the new
 * wrapper owns, while the three Packed four-component getters wrap memory they do not own and are
 * handed this light. No state is kept on the C# side.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_CLight : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn is passed unchanged to the base wrapper, so
    /// the caller decides whether this wrapper takes ownership of the native object.
    /// </summary>
    public Graphic3d_CLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so nothing extra is released here beyond what
    /// the base wrapper does.
    /// </summary>
    protected override void disposeUnused() {}
    /// <summary>
    /// Forwards to the base class's checkTransientInheritance with no arguments and returns
    /// nothing.
    /// </summary>
    private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  /// <summary>
  /// Static, so it needs no instance and no swigCPtr; the string comes straight from the native
  /// call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_get_type_name();
    // The native side records exceptions as pending instead of unwinding through managed frames,
    // so every call in this class checks Pending right after the native call and throws the
    // retrieved exception. Without the check, the failure would be silent and the value in ret
    // would be returned as if valid.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to its underlying int for the native constructor, and true is passed so the
  /// new wrapper owns the native light it just created.
  /// </summary>
  public Graphic3d_CLight(Graphic3d_TypeOfLightSource theType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_CLight((int)theType), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both lights cross as native pointers, with theLight's obtained through the Standard_Transient
  /// getCPtr helper; the copying itself happens in native code.
  /// </summary>
  public void CopyFrom(Graphic3d_CLight theLight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_CopyFrom(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TypeOfLightSource Type() {
    // The native call returns an integer that is cast back to Graphic3d_TypeOfLightSource, so the
    // enum's numeric values must match the native ones.
    Graphic3d_TypeOfLightSource ret = (Graphic3d_TypeOfLightSource)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Type(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString Name() {
    // true marks the returned string wrapper as owner of the native value it receives, so each
    // call yields a separate object.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_AsciiString theName) {
    // Only the native pointer of theName is passed, so the name is handed over as a reference to
    // the existing native string.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetName(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Quantity.Quantity_Color Color() {
    // Like Name, each call wraps a new owned native colour.
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Color(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEnabled() {
    // IsEnabled and SetEnabled are a getter/setter pair over the native enabled flag.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_IsEnabled(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnabled(bool theIsOn) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetEnabled(swigCPtr, theIsOn);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ToCastShadows reads the flag that SetCastShadows writes.
  /// </summary>
  public bool ToCastShadows() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_ToCastShadows(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCastShadows(bool theToCast) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetCastShadows(swigCPtr, theToCast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsHeadlight and Headlight both return a bool but call separate native functions; SetHeadlight
  /// is the only setter shown for this flag.
  /// </summary>
  public bool IsHeadlight() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_IsHeadlight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Headlight() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Headlight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHeadlight(bool theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetHeadlight(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned gp_Pnt; the overload below gives the same position as three doubles
  /// without allocating a wrapper.
  /// </summary>
  public OCC.gp.gp_Pnt Position() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Position__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(OCC.gp.gp_Pnt thePosition) {
    // Position can be set either from a gp_Pnt (here) or from three doubles; the two map to the
    // native overloads suffixed _SWIG_0 and _SWIG_1.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetPosition__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The coordinates come back through the ref parameters, so the caller must declare them first,
  /// e.g. double x = 0, y = 0, z = 0; Position(ref x, ref y, ref z); after the call, x, y and z
  /// hold the values written by the native side.
  /// </summary>
  public void Position(ref double theX, ref double theY, ref double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Position__SWIG_1(swigCPtr, ref theX, ref theY, ref theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(double theX, double theY, double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetPosition__SWIG_1(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the constant factor as float; Attenuation below returns the same pair of factors widened
  /// to double.
  /// </summary>
  public float ConstAttenuation() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_ConstAttenuation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float LinearAttenuation() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_LinearAttenuation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mixed precision: the two factors are read back as doubles through ref, but SetAttenuation
  /// takes floats, so values passed back to it must be cast to float.
  /// </summary>
  public void Attenuation(ref double theConstAttenuation, ref double theLinearAttenuation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Attenuation(swigCPtr, ref theConstAttenuation, ref theLinearAttenuation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The constant factor comes first and the linear factor second, the same order Attenuation uses
  /// for its outputs.
  /// </summary>
  public void SetAttenuation(float theConstAttenuation, float theLinearAttenuation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetAttenuation(swigCPtr, theConstAttenuation, theLinearAttenuation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Dir Direction() {
    // Like Position, the direction can be read as a new owned gp_Dir or through three ref doubles
    // in the overload below.
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Direction__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(OCC.gp.gp_Dir theDir) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetDirection__SWIG_0(swigCPtr, OCC.gp.gp_Dir.getCPtr(theDir));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the three direction components into theVx, theVy and theVz; pre-declared variables are
  /// required as with Position.
  /// </summary>
  public void Direction(ref double theVx, ref double theVy, ref double theVz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Direction__SWIG_1(swigCPtr, ref theVx, ref theVy, ref theVz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes raw components rather than a gp_Dir; the native side receives them exactly as given.
  /// </summary>
  public void SetDirection(double theVx, double theVy, double theVz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetDirection__SWIG_1(swigCPtr, theVx, theVy, theVz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A position kept separate from Position, with its own native getter and setter; the returned
  /// gp_Pnt is a new owned wrapper.
  /// </summary>
  public OCC.gp.gp_Pnt DisplayPosition() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_DisplayPosition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDisplayPosition(OCC.gp.gp_Pnt thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetDisplayPosition(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Angle and Concentration are float getters paired with their setters below.
  /// </summary>
  public float Angle() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Angle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAngle(float theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetAngle(swigCPtr, theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float Concentration() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Concentration(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetConcentration(float theConcentration) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetConcentration(swigCPtr, theConcentration);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Intensity is read as float and written by SetIntensity.
  /// </summary>
  public float Intensity() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Intensity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIntensity(float theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetIntensity(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no SetSmoothness; the setters that follow this getter are SetSmoothRadius and
  /// SetSmoothAngle, each passing one float to its own native function.
  /// </summary>
  public float Smoothness() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Smoothness(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSmoothRadius(float theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetSmoothRadius(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSmoothAngle(float theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetSmoothAngle(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasRange is a separate native query, so it can be checked before calling Range.
  /// </summary>
  public bool HasRange() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_HasRange(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range returns a float and SetRange passes a float straight through.
  /// </summary>
  public float Range() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Range(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRange(float theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetRange(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString GetId() {
    // Like Name, returns a new owned string wrapper.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_GetId(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec4 PackedParams() {
    // Unlike the other getters, false is passed along with this light, so the returned vector does
    // not own the native memory it points to. It should be treated as tied to this light's
    // lifetime rather than freed on its own.
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_PackedParams(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec4 PackedColor() {
    // Same non-owning wrapping as PackedParams, with this light passed to the vector wrapper.
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_PackedColor(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec4 PackedDirectionRange() {
    // Same non-owning wrapping as PackedParams, for the four-component direction-and-range vector.
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_PackedDirectionRange(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 PackedDirection() {
    // Differs from the Packed four-component getters: the three-component result is wrapped with
    // ownership true, so it is a separate object the caller owns.
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_PackedDirection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as an unsigned 32-bit integer and is returned unchanged.
  /// </summary>
  public uint Revision() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Revision(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to a native stream passed as an opaque SWIG pointer wrapper; theDepth is forwarded as
  /// given.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the depth argument and calls a separate native overload, so the depth used is whatever
  /// that overload applies.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base class DownCast so that the result is typed as Graphic3d_CLight. The
  /// returned wrapper is built with ownership true around whatever pointer the native cast yields.
  /// </summary>
  public static new Graphic3d_CLight DownCast(OCC.Standard.Standard_Transient T) {
    Graphic3d_CLight ret = new Graphic3d_CLight(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base TypeOf; like get_type_name it is static and needs no instance, returning an
  /// owned Standard_Type wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
