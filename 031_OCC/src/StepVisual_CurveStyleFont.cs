/*
 * Wraps a native curve style font that holds a name and an array of font patterns. Init sets both
 * in one native call, and SetName, SetPatternList and the getters each work on a single value.
 * PatternListValue and NbPatternList read one entry or the count directly from the native object,
 * without bringing the whole array across. Every native call is followed by the pending-exception
 * check, and each returned object is wrapped as owned.
 */
namespace OCC {
    namespace StepVisual {

public class StepVisual_CurveStyleFont : OCC.Standard.Standard_Transient {
  public StepVisual_CurveStyleFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();

  }

  /// <summary>
  /// Allocates a new native font and owns it; its name and patterns come from Init or the setters.
  /// </summary>
  public StepVisual_CurveStyleFont() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CurveStyleFont(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfCurveStyleFontPattern aPatternList) {
    // Both arguments are converted through Standard_Transient.getCPtr and sent in parameter order
    // in one native call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aPatternList));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    // Replaces only the name; the pattern list is not part of this call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Name() {
    // Each call wraps the returned native string pointer in a new owned wrapper.
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPatternList(StepVisual_HArray1OfCurveStyleFontPattern aPatternList) {
    // Sends the array's native pointer; NbPatternList and PatternListValue read from the native
    // object, so they follow this change.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_SetPatternList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPatternList));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_HArray1OfCurveStyleFontPattern PatternList() {
    // Wraps the native array pointer as owned, so separate calls return separate managed wrappers.
    StepVisual_HArray1OfCurveStyleFontPattern ret = new StepVisual_HArray1OfCurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_PatternList(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_CurveStyleFontPattern PatternListValue(int num) {
    // num is passed unchanged to the native side, which picks the entry; use NbPatternList for the
    // count, and note the entry comes back wrapped as owned.
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_PatternListValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPatternList() {
    // The count is read from the native object each time and never cached here.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_NbPatternList(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    // Declared new static, so the class named in the call decides which type name is returned.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepVisual_CurveStyleFont DownCast(OCC.Standard.Standard_Transient T) {
    // Gets a curve style font back from a Standard_Transient reference by native down-cast and
    // wraps the result as owned.
    StepVisual_CurveStyleFont ret = new StepVisual_CurveStyleFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Returns this class's native type descriptor, hiding the parent's TypeOf.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFont_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

    }
}
