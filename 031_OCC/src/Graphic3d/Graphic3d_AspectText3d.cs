/*
 * Wraps a native object holding the display attributes of 3d text labels, and forwards each
 * getter, setter and constructor to a native entry point that receives the handle kept by the base
 * class. Every call follows the same two steps: invoke the native function, then check
 * SWIGPendingException.Pending and rethrow what the native side recorded, so native failures
 * surface as managed exceptions right after the call. Values cross the boundary by conversion:
 * enums as int, colors, font strings and streams as native handles via getCPtr, and returned
 * native objects are wrapped in new managed objects marked as owners. Each public constructor
 * chains into the pointer constructor, which hands pointer and ownership flag to the base class.
 */
namespace OCC.Graphic3d {
using System;


/// <summary>
///Provides graphical attributes used for display of 3d text label. </summary>
public class Graphic3d_AspectText3d : Graphic3d_Aspects {
  /// <summary>
  /// Accepts a raw native pointer plus an ownership flag and passes both to the base class; the
  /// other constructors and DownCast all pass true, so the wrapper they build is marked as owning
  /// its native object.
  /// </summary>
  public Graphic3d_AspectText3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no work of its own to it.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static new string get_type_name() {
    // Needs no instance; the new modifier hides the base class's static method of the same name,
    // so a call made through this class reaches this class's own native entry point.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_get_type_name();
    // The native layer records an exception rather than throwing across the boundary; checking
    // here, before returning, keeps a failed call from handing back ret as if it were valid.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Empty constructor. </summary>
  public Graphic3d_AspectText3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_0(), true) {
    // This check runs only after the native pointer has already been given to the base
    // constructor, so a pending native error is thrown from the constructor body.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Constructor with initialization. </summary>
  public Graphic3d_AspectText3d(OCC.Quantity.Quantity_Color theColor, string theFont, double theExpansionFactor, double theSpace, OCC.Aspect.Aspect_TypeOfStyleText theStyle, OCC.Aspect.Aspect_TypeOfDisplayText theDisplayType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_1(OCC.Quantity.Quantity_Color.getCPtr(theColor), theFont, theExpansionFactor, theSpace, (int)theStyle, (int)theDisplayType), true) {
    // Style and display type are passed as their int values and theColor as its native handle.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the six-argument form but without a display type, which is left to this native
  /// overload.
  /// </summary>
  public Graphic3d_AspectText3d(OCC.Quantity.Quantity_Color theColor, string theFont, double theExpansionFactor, double theSpace, OCC.Aspect.Aspect_TypeOfStyleText theStyle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_2(OCC.Quantity.Quantity_Color.getCPtr(theColor), theFont, theExpansionFactor, theSpace, (int)theStyle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits both style and display type, leaving them to this native overload.
  /// </summary>
  public Graphic3d_AspectText3d(OCC.Quantity.Quantity_Color theColor, string theFont, double theExpansionFactor, double theSpace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_3(OCC.Quantity.Quantity_Color.getCPtr(theColor), theFont, theExpansionFactor, theSpace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Returns text RGB color. </summary>
  public OCC.Quantity.Quantity_Color Color() {
    // The returned color is wrapped with the ownership flag set, so its native object is released
    // with this wrapper rather than with the aspect.
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_Color(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Returns text color, including alpha-channel. </summary>
  public OCC.Quantity.Quantity_ColorRGBA ColorRGBA() {
    // Unlike Color, the result carries an alpha channel; it is wrapped as an owner in the same
    // way.
    OCC.Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_ColorRGBA(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Assigns text RGB color. </summary>
  public void SetColor(OCC.Quantity.Quantity_Color theColor) {
    // Which SetColor overload runs depends on the argument's static type: Quantity_Color here,
    // Quantity_ColorRGBA in the next overload.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Assigns RGB color including alpha-channel. </summary>
  public void SetColor(OCC.Quantity.Quantity_ColorRGBA theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Returns name of font. </summary>
  public OCC.TCollection.TCollection_AsciiString Font() {
    // The font name comes back as a native string object, wrapped as an owner.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_Font(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Assigns font name. </summary>
  public void SetFont(OCC.TCollection.TCollection_AsciiString theFont) {
    // Passes the native handle of theFont, whereas the overload below hands a managed string to
    // the native side directly.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetFont__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFont));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFont(string theFont) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetFont__SWIG_1(swigCPtr, theFont);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Returns the style of the text. </summary>
  public OCC.Aspect.Aspect_TypeOfStyleText Style() {
    // The native int is cast straight to the enum; C# does not check the cast, so a value outside
    // the named members is kept as is.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_Style(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.Aspect.Aspect_TypeOfStyleText)ret;
  }

/// <summary>
///Assigns the style of the text. </summary>
  public void SetStyle(OCC.Aspect.Aspect_TypeOfStyleText theStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetStyle(swigCPtr, (int)theStyle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Returns display type of the text. </summary>
  public OCC.Aspect.Aspect_TypeOfDisplayText DisplayType() {
    // Converted from int without a check, as in Style.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DisplayType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.Aspect.Aspect_TypeOfDisplayText)ret;
  }

/// <summary>
///Assigns display type of the text. </summary>
  public void SetDisplayType(OCC.Aspect.Aspect_TypeOfDisplayText theDisplayType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetDisplayType(swigCPtr, (int)theDisplayType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Returns text zoomability status. </summary>
  public bool GetTextZoomable() {
    // Read only; no setter for zoomability is exposed on this class.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_GetTextZoomable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Returns text angle. </summary>
  public float GetTextAngle() {
    // Returns float while SetTextAngle accepts double, so an angle read back is a float value.
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_GetTextAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Sets text angle. </summary>
  public void SetTextAngle(double theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetTextAngle(swigCPtr, theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
///Returns font aspect. </summary>
  public OCC.Font.Font_FontAspect GetTextFontAspect() {
    // Cast from the native int like the other enum getters; this class exposes no matching setter.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_GetTextFontAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.Font.Font_FontAspect)ret;
  }

/// <summary>
///Dumps the content of the aspect into the stream. </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // Overrides the base method, so a call made through a base-class reference also reaches this
    // native entry point; theDepth is passed on unchanged.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    // Overload without a depth argument, which is left to this native overload.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Graphic3d_AspectText3d DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps whatever pointer the native downcast returns as an owned Graphic3d_AspectText3d; new
    // hides the base DownCast so a call through this class reaches this entry point.
    Graphic3d_AspectText3d ret = new Graphic3d_AspectText3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    // Static and hiding the base TypeOf; the returned type descriptor is wrapped as an owner.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
