/*
 * Wraps a native text object so .NET code can read and change its string, height, position,
 * orientation, anchor flag, alignment and formatter. Every member makes one call into the native
 * layer through OCCwrapCSharpPINVOKE and then checks SWIGPendingException.Pending, rethrowing any
 * error the native side recorded, so a failure surfaces as a .NET exception at the call that
 * caused it. Object getters wrap the returned native pointer in a new wrapper, setters pass the
 * pointer of the wrapper given, and enum values cross the boundary as int. No state is kept on the
 * .NET side: every value lives in the native object behind swigCPtr, so a setter's effect is what
 * the next getter reads.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.Graphic3d {

public class Graphic3d_Text : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Raw-pointer constructor; cMemoryOwn is handed to the base class. The height constructor and
  /// DownCast below both chain here with true.
  /// </summary>
  public Graphic3d_Text(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class adds nothing to the base class's release hook.
  /// </summary>
  protected override void disposeUnused() {
  }

private void ensureTransientInheritance() {
    checkTransientInheritance();
}
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native text of the given height and chains to the raw constructor with ownership
  /// true, so the pending-exception check runs only after the base constructor has already stored
  /// the pointer.
  /// </summary>
  public Graphic3d_Text(float theHeight) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Text(theHeight), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other object getters, which pass true, this one builds the string wrapper with
  /// ownership false and also hands it this, so the returned string is treated as part of this text
  /// rather than as an object of its own.
  /// </summary>
  public OCC.NCollection.NCollection_Utf8String Text() {
    OCC.NCollection.NCollection_Utf8String ret = new OCC.NCollection.NCollection_Utf8String(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Text(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads take a native UTF-8 string, a native ASCII string or a .NET string, and
  /// each reaches its own native entry point; no conversion happens in this class.
  /// </summary>
  public void SetText(OCC.NCollection.NCollection_Utf8String theText) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetText__SWIG_0(swigCPtr, OCC.NCollection.NCollection_Utf8String.getCPtr(theText));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetText(OCC.TCollection.TCollection_AsciiString theText) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetText__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theText));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetText(string theText) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetText__SWIG_2(swigCPtr, theText);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper with ownership true over the formatter pointer the native side hands
  /// back.
  /// </summary>
  public OCC.Font.Font_TextFormatter TextFormatter() {
    OCC.Font.Font_TextFormatter ret = new OCC.Font.Font_TextFormatter(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_TextFormatter(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The formatter's pointer is taken through Standard_Transient.getCPtr, the same path used for
  /// other transient arguments.
  /// </summary>
  public void SetTextFormatter(OCC.Font.Font_TextFormatter theFormatter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetTextFormatter(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFormatter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh gp_Pnt wrapper, so two calls give two distinct .NET objects.
  /// </summary>
  public OCC.gp.gp_Pnt Position() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(OCC.gp.gp_Pnt thePoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetPosition(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Position, returns a new owning wrapper on every call.
  /// </summary>
  public OCC.gp.gp_Ax2 Orientation() {
    OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Orientation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPlane() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_HasPlane(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrientation(OCC.gp.gp_Ax2 theOrientation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetOrientation(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theOrientation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetOrientation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_ResetOrientation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwnAnchorPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_HasOwnAnchorPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOwnAnchorPoint(bool theHasOwnAnchor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetOwnAnchorPoint(swigCPtr, theHasOwnAnchor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float Height() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Height(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made here, so a zero or negative height reaches native code as given.
  /// </summary>
  public void SetHeight(float theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetHeight(swigCPtr, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum; C# allows a value with no named member, so such a
  /// value comes back as a bare number instead of failing.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_HorizontalTextAlignment HorizontalAlignment() {
    OCC.Graphic3d.Graphic3d_HorizontalTextAlignment ret = (OCC.Graphic3d.Graphic3d_HorizontalTextAlignment)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_HorizontalAlignment(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, so any int cast to this type is passed on unchecked.
  /// </summary>
  public void SetHorizontalAlignment(OCC.Graphic3d.Graphic3d_HorizontalTextAlignment theJustification) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetHorizontalAlignment(swigCPtr, (int)theJustification);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_VerticalTextAlignment VerticalAlignment() {
    OCC.Graphic3d.Graphic3d_VerticalTextAlignment ret = (OCC.Graphic3d.Graphic3d_VerticalTextAlignment)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_VerticalAlignment(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVerticalAlignment(OCC.Graphic3d.Graphic3d_VerticalTextAlignment theJustification) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetVerticalAlignment(swigCPtr, (int)theJustification);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new owning Graphic3d_Text is built around whatever pointer the native cast returns, even
  /// when T is not a text, so test the result instead of expecting null; new hides the inherited
  /// static DownCast.
  /// </summary>
  public static new OCC.Graphic3d.Graphic3d_Text DownCast(OCC.Standard.Standard_Transient T) {
    OCC.Graphic3d.Graphic3d_Text ret = new OCC.Graphic3d.Graphic3d_Text(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper over the native type descriptor; new hides the inherited TypeOf.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
