/*
 * Wraps a native curve style made of a name, a font selection, a width selection and a colour.
 * Init sets all four in one native call, and each value also has its own setter and getter that
 * reach the native object separately. The name and colour are converted through
 * Standard_Transient.getCPtr, while the font and width selections use their own classes' getCPtr.
 * Every call checks the pending-exception flag, and each getter returns a new owned wrapper.
 */
namespace OCC {
    namespace StepVisual {

public class StepVisual_CurveStyle : OCC.Standard.Standard_Transient {
  public StepVisual_CurveStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();

  }

  /// <summary>
  /// Allocates a new native curve style owned by this wrapper; its four values come from Init or
  /// the setters.
  /// </summary>
  public StepVisual_CurveStyle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CurveStyle(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments go across in the order name, font, width, colour, which is the parameter order of
  /// the native Init entry point.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_CurveStyleFontSelect aCurveFont, OCC.StepBasic.StepBasic_SizeSelect aCurveWidth, StepVisual_Colour aCurveColour) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), StepVisual_CurveStyleFontSelect.getCPtr(aCurveFont), OCC.StepBasic.StepBasic_SizeSelect.getCPtr(aCurveWidth), OCC.Standard.Standard_Transient.getCPtr(aCurveColour));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    // Replaces only the name, using the same Standard_Transient.getCPtr conversion that Init
    // applies.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Name() {
    // Wraps the returned native string pointer as owned, so each call gives a separate managed
    // wrapper.
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCurveFont(StepVisual_CurveStyleFontSelect aCurveFont) {
    // The font selection is converted through StepVisual_CurveStyleFontSelect.getCPtr and not
    // through Standard_Transient.getCPtr, matching Init.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_SetCurveFont(swigCPtr, StepVisual_CurveStyleFontSelect.getCPtr(aCurveFont));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_CurveStyleFontSelect CurveFont() {
    // Builds a new owned selection wrapper around the returned native pointer on each call.
    StepVisual_CurveStyleFontSelect ret = new StepVisual_CurveStyleFontSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_CurveFont(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCurveWidth(OCC.StepBasic.StepBasic_SizeSelect aCurveWidth) {
    // The width is converted through StepBasic_SizeSelect.getCPtr, the same conversion Init uses
    // for it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_SetCurveWidth(swigCPtr, OCC.StepBasic.StepBasic_SizeSelect.getCPtr(aCurveWidth));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.StepBasic.StepBasic_SizeSelect CurveWidth() {
    // A new owned StepBasic_SizeSelect wrapper is built around the native result on every call.
    OCC.StepBasic.StepBasic_SizeSelect ret = new OCC.StepBasic.StepBasic_SizeSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_CurveWidth(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCurveColour(StepVisual_Colour aCurveColour) {
    // The colour is converted through Standard_Transient.getCPtr, the same conversion Init uses
    // for it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_SetCurveColour(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCurveColour));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Colour CurveColour() {
    // Wraps the native colour pointer as owned; the wrapper has the StepVisual_Colour type
    // declared here, whatever the native object's own type is.
    StepVisual_Colour ret = new StepVisual_Colour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_CurveColour(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepVisual_CurveStyle DownCast(OCC.Standard.Standard_Transient T) {
    // Converts a Standard_Transient reference to a curve style by native down-cast and wraps the
    // result as owned.
    StepVisual_CurveStyle ret = new StepVisual_CurveStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Returns this class's native type descriptor, hiding the parent's TypeOf.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyle_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

    }
}
