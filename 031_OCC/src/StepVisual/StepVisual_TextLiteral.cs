/*
 * Wraps a native text literal, a geometric representation item that carries a name, the literal
 * text, an axis placement, an alignment string, a text path enumeration value and a font
 * selection. Init hands all six values to the native object in one call, and each value then has
 * its own setter and getter pair. Strings travel as handle string objects rather than managed
 * strings. Each call forwards native pointers and rethrows any exception the native side left
 * pending.
 */
namespace OCC.StepVisual {

public class StepVisual_TextLiteral : OCC.StepGeom.StepGeom_GeometricRepresentationItem {
  public StepVisual_TextLiteral(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepVisual_TextLiteral() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TextLiteral(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// The arguments are converted in three ways. The strings go through the transient getCPtr, the
  /// placement and font through their own select types' getCPtr, and the path as its integer enum
  /// value.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aLiteral, OCC.StepGeom.StepGeom_Axis2Placement aPlacement, OCC.TCollection.TCollection_HAsciiString aAlignment, StepVisual_TextPath aPath, StepVisual_FontSelect aFont) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aLiteral), OCC.StepGeom.StepGeom_Axis2Placement.getCPtr(aPlacement), OCC.Standard.Standard_Transient.getCPtr(aAlignment), (int)aPath, StepVisual_FontSelect.getCPtr(aFont));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the literal text, and the other five values stay as the native object holds
  /// them.
  /// </summary>
  public void SetLiteral(OCC.TCollection.TCollection_HAsciiString aLiteral) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_SetLiteral(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aLiteral));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the native string pointer, so two calls give two
  /// different managed objects.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Literal() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_Literal(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPlacement(OCC.StepGeom.StepGeom_Axis2Placement aPlacement) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_SetPlacement(swigCPtr, OCC.StepGeom.StepGeom_Axis2Placement.getCPtr(aPlacement));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the placement as a new owning Axis2Placement select wrapper built from the native
  /// pointer.
  /// </summary>
  public OCC.StepGeom.StepGeom_Axis2Placement Placement() {
    OCC.StepGeom.StepGeom_Axis2Placement ret = new OCC.StepGeom.StepGeom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_Placement(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlignment(OCC.TCollection.TCollection_HAsciiString aAlignment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_SetAlignment(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAlignment));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Literal, this wraps the returned native string in a new owning object on every call.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Alignment() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_Alignment(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so the native side receives the member's
  /// underlying numeric value.
  /// </summary>
  public void SetPath(StepVisual_TextPath aPath) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_SetPath(swigCPtr, (int)aPath);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned int is cast back to the enum without checking that it matches a defined member. A
  /// number with no named member would still come back as that number.
  /// </summary>
  public StepVisual_TextPath Path() {
    StepVisual_TextPath ret = (StepVisual_TextPath)OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_Path(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The font is converted with its select type's own getCPtr, the same conversion Init uses.
  /// </summary>
  public void SetFont(StepVisual_FontSelect aFont) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_SetFont(swigCPtr, StepVisual_FontSelect.getCPtr(aFont));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native font selection in a new owning select object on every call.
  /// </summary>
  public StepVisual_FontSelect Font() {
    StepVisual_FontSelect ret = new StepVisual_FontSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_Font(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped with ownership set to true, like the other owning getters in this
  /// class.
  /// </summary>
  public static StepVisual_TextLiteral DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TextLiteral ret = new StepVisual_TextLiteral(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native type descriptor on each call.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextLiteral_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
