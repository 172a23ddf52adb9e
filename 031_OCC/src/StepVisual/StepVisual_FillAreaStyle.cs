/*
 * Wraps a native fill area style that pairs a name with an array of fill style selects. Init sets
 * both fields in one native call, while the setters and getters read or replace them one at a
 * time. Getters return new owning wrappers, and the count and indexed value give access to single
 * entries without fetching the whole array. Every native call is followed by a check of the
 * pending-exception slot, so native errors are thrown here as managed exceptions.
 */
namespace OCC.StepVisual {
 public class StepVisual_FillAreaStyle : OCC.Standard.Standard_Transient {
  public StepVisual_FillAreaStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native object and owns it; the name and fill styles are given later through Init
  /// or the setters.
  /// </summary>
  public StepVisual_FillAreaStyle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_FillAreaStyle(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments are turned into native handles and passed in one call, so this sets the name
  /// and the fill styles together.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfFillStyleSelect aFillStyles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aFillStyles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the name and leaves the fill styles unchanged.
  /// </summary>
  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native name in a new owning wrapper on each call, so two calls give two separate
  /// managed objects.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the whole fill style array in one native call and leaves the name as it is.
  /// </summary>
  public void SetFillStyles(StepVisual_HArray1OfFillStyleSelect aFillStyles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_SetFillStyles(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFillStyles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the array held natively, wrapped in a new owning wrapper.
  /// </summary>
  public StepVisual_HArray1OfFillStyleSelect FillStyles() {
    StepVisual_HArray1OfFillStyleSelect ret = new StepVisual_HArray1OfFillStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_FillStyles(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the index straight to the native side with no range check here, so an index that is out
  /// of range is handled by the native code and surfaces through the pending-exception check.
  /// </summary>
  public StepVisual_FillStyleSelect FillStylesValue(int num) {
    StepVisual_FillStyleSelect ret = new StepVisual_FillStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_FillStylesValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes from the native side and is returned as it is.
  /// </summary>
  public int NbFillStyles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_NbFillStyles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer from the native cast is wrapped with ownership true, so the new wrapper is treated
  /// as its owner.
  /// </summary>
  public static new StepVisual_FillAreaStyle DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_FillAreaStyle ret = new StepVisual_FillAreaStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillAreaStyle_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
