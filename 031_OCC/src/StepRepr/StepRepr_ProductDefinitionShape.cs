using System;

namespace OCC.StepRepr {
public class StepRepr_ProductDefinitionShape : StepRepr_PropertyDefinition {
  public StepRepr_ProductDefinitionShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object with the ownership flag set to true.
  /// </summary>
  public StepRepr_ProductDefinitionShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_ProductDefinitionShape(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ProductDefinitionShape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; whatever pointer the native cast returns is wrapped with ownership
  /// true.
  /// </summary>
  public static new StepRepr_ProductDefinitionShape DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_ProductDefinitionShape ret = new StepRepr_ProductDefinitionShape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ProductDefinitionShape_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ProductDefinitionShape_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
