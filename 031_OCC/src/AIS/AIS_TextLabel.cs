/*
 * Wraps a native text label object for C#, forwarding each call through the OCCwrapCSharpPINVOKE
 * entry points with the instance's swigCPtr and rethrowing any exception the native side left
 * pending. The label's text, placement, font and display settings live on the native object, so
 * each setter changes native state and each getter reads it back, with nothing cached in this
 * wrapper. Getters that return objects wrap the native result in a new managed instance that owns
 * it, and enum values cross the boundary as ints.
 */
namespace OCC.AIS {
using System;

/// <summary>
/// Inherits pointer storage and ownership tracking from AIS_InteractiveObject, which supplies the
/// swigCPtr used below.
/// </summary>
public class AIS_TextLabel : global::OCC.AIS.AIS_InteractiveObject {
  public AIS_TextLabel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }

  /// <summary>
  /// Creates a fresh native label and takes ownership of it; every setting starts at whatever the
  /// native constructor chose until a setter changes it.
  /// </summary>
  public AIS_TextLabel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_TextLabel(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The text is passed as the native pointer of an existing TCollection_ExtendedString, so a C#
  /// string must be wrapped in one first; SetFont below takes a plain string instead.
  /// </summary>
  public void SetText(global::OCC.TCollection.TCollection_ExtendedString theText) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetText(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theText));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(global::OCC.gp.gp_Pnt thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetPosition(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Horizontal and vertical alignment are set by separate calls, each sending the enum's integer
  /// value.
  /// </summary>
  public void SetHJustification(global::OCC.Graphic3d.Graphic3d_HorizontalTextAlignment theHJust) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetHJustification(swigCPtr, (int)theHJust);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVJustification(global::OCC.Graphic3d.Graphic3d_VerticalTextAlignment theVJust) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetVJustification(swigCPtr, (int)theVJust);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Angle and height are forwarded as doubles with no managed-side check on range or sign.
  /// </summary>
  public void SetAngle(double theAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetAngle(swigCPtr, theAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZoomable(bool theIsZoomable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetZoomable(swigCPtr, theIsZoomable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetHeight(double theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetHeight(swigCPtr, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FontAspect below casts the native int back to Font_FontAspect, and that cast succeeds even for
  /// an integer matching no declared member.
  /// </summary>
  public void SetFontAspect(global::OCC.Font.Font_FontAspect theFontAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetFontAspect(swigCPtr, (int)theFontAspect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed string is marshalled by P/Invoke for this call, and FontName later returns the
  /// stored name as a new TCollection_AsciiString rather than as a string.
  /// </summary>
  public void SetFont(string theFont) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetFont(swigCPtr, theFont);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetOrientation3D, UnsetOrientation3D, HasOrientation3D and Orientation3D all act on the native
  /// object's orientation state; Orientation3D returns a new owned gp_Ax2 on each call.
  /// </summary>
  public void SetOrientation3D(global::OCC.gp.gp_Ax2 theOrientation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetOrientation3D(swigCPtr, global::OCC.gp.gp_Ax2.getCPtr(theOrientation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetOrientation3D() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_UnsetOrientation3D(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Pnt for the native position, so each call yields a separate wrapper
  /// object.
  /// </summary>
  public global::OCC.gp.gp_Pnt Position() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.TCollection.TCollection_ExtendedString Text() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_Text(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.TCollection.TCollection_AsciiString FontName() {
    global::OCC.TCollection.TCollection_AsciiString ret = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_FontName(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Font.Font_FontAspect FontAspect() {
    global::OCC.Font.Font_FontAspect ret = (global::OCC.Font.Font_FontAspect)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_FontAspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.gp.gp_Ax2 Orientation3D() {
    global::OCC.gp.gp_Ax2 ret = new global::OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_Orientation3D(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOrientation3D() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_HasOrientation3D(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flipping is set with a bool and read back through HasFlipping; the value is held only on the
  /// native object.
  /// </summary>
  public void SetFlipping(bool theIsFlipping) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetFlipping(swigCPtr, theIsFlipping);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasFlipping() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_HasFlipping(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HasOwnAnchorPoint and SetOwnAnchorPoint read and write native state directly, with no copy
  /// kept in this wrapper.
  /// </summary>
  public bool HasOwnAnchorPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_HasOwnAnchorPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOwnAnchorPoint(bool theOwnAnchorPoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetOwnAnchorPoint(swigCPtr, theOwnAnchorPoint);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Display type and subtitle colour are sent separately, the enum as its int value and the colour
  /// as the Quantity_Color's native pointer.
  /// </summary>
  public void SetDisplayType(global::OCC.Aspect.Aspect_TypeOfDisplayText theDisplayType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetDisplayType(swigCPtr, (int)theDisplayType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorSubTitle(global::OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetColorSubTitle(swigCPtr, global::OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter wraps the result as an owning Font_TextFormatter, while SetTextFormatter passes the
  /// formatter through Standard_Transient.getCPtr, as other handle-based arguments are passed here.
  /// </summary>
  public global::OCC.Font.Font_TextFormatter TextFormatter() {
    global::OCC.Font.Font_TextFormatter ret = new global::OCC.Font.Font_TextFormatter(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_TextFormatter(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextFormatter(global::OCC.Font.Font_TextFormatter theFormatter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_SetTextFormatter(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theFormatter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static type-name query needing no instance; the pending-exception check runs before the string
  /// is returned.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the native result is wrapped as an owning AIS_TextLabel with no
  /// managed type test.
  /// </summary>
  public static new global::OCC.AIS.AIS_TextLabel DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.AIS.AIS_TextLabel ret = new global::OCC.AIS.AIS_TextLabel(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf, so the descriptor returned depends on the class named at the call site
  /// rather than on an instance's runtime type.
  /// </summary>
  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_TextLabel_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
