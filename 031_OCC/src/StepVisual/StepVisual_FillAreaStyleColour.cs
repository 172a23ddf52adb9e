/*
 * Wraps a native fill area style colour that pairs a name with a colour. Init sets both in one
 * native call, and separate setters and getters change or read each field alone. Getters hand back
 * new owning wrappers on every call, and each native call is followed by a pending-exception check
 * that rethrows native errors as managed exceptions.
 */
namespace OCC.StepVisual {
 public class StepVisual_FillAreaStyleColour : OCC.Standard.Standard_Transient {
  public StepVisual_FillAreaStyleColour(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  /// <summary>
  /// Creates and owns the native object; the name and colour are supplied later through Init or the
  /// setters.
  /// </summary>
  public StepVisual_FillAreaStyleColour() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_FillAreaStyleColour(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the name and colour to native handles and stores both in a single call.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_Colour aFillColour) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aFillColour));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes only the name and leaves the colour unchanged.
  /// </summary>
  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the native name.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the colour and leaves the name as it is.
  /// </summary>
  public void SetFillColour(StepVisual_Colour aFillColour) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_SetFillColour(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFillColour));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the stored native colour in a new owning wrapper on each call.
  /// </summary>
  public StepVisual_Colour FillColour() {
    StepVisual_Colour ret = new StepVisual_Colour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_FillColour(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native cast with ownership true, so the new wrapper is
  /// treated as its owner.
  /// </summary>
  public static new StepVisual_FillAreaStyleColour DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_FillAreaStyleColour ret = new StepVisual_FillAreaStyleColour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native type descriptor on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyleColour_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
