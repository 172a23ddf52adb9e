/*
 * Wraps a native product context: an application-context element that adds a discipline type
 * string to the name and application context it inherits. Init sets name, frame of reference and
 * discipline type together, while SetDisciplineType and DisciplineType touch only the added field.
 * StepBasic_Product holds an array of these as its frame of reference.
 */
namespace OCC.StepBasic {
public class StepBasic_ProductContext : StepBasic_ApplicationContextElement {
  public StepBasic_ProductContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepBasic_ProductContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductContext(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the inherited name and application context plus the discipline type in one call, each
  /// passed as its native pointer. This covers the base-class values as well as the one this class
  /// adds.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepBasic_ApplicationContext aFrameOfReference, OCC.TCollection.TCollection_HAsciiString aDisciplineType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductContext_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference), OCC.Standard.Standard_Transient.getCPtr(aDisciplineType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDisciplineType(OCC.TCollection.TCollection_HAsciiString aDisciplineType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductContext_SetDisciplineType(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDisciplineType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a fresh owning wrapper on each call around the pointer the native side returns.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString DisciplineType() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductContext_DisciplineType(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductContext_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new. StepBasic_ProductContext.DownCast narrows to this type, while the
  /// same call made through a base class name narrows to that base instead.
  /// </summary>
  public static new StepBasic_ProductContext DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductContext_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
