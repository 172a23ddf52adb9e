/*
 * Exposes a native template-instance object to C#, built on the MappedItem base. Apart from
 * construction, it adds only the static type-name, downcast and type-descriptor helpers. Each of
 * these calls OCCwrapCSharpPINVOKE and then rethrows any exception that the native call left
 * pending.
 */
namespace OCC {
namespace StepVisual {
using System;

using SWIG;

public class StepVisual_TemplateInstance : OCC.StepRepr.StepRepr_MappedItem {
  /// <summary>
  /// Adopts an existing native pointer, with ownership given by cMemoryOwn through the MappedItem
  /// base.
  /// </summary>
  public StepVisual_TemplateInstance(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Allocates a new native object that this wrapper owns, checking for a pending native exception
  /// once construction is done.
  /// </summary>
  public StepVisual_TemplateInstance() : this(OCCwrapCSharpPINVOKE.new_StepVisual_TemplateInstance(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_TemplateInstance_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Performs the downcast on T's native pointer and wraps the result in a new owning
  /// TemplateInstance.
  /// </summary>
  public static new OCC.StepVisual.StepVisual_TemplateInstance DownCast(OCC.Standard.Standard_Transient T) {
    OCC.StepVisual.StepVisual_TemplateInstance ret = new OCC.StepVisual.StepVisual_TemplateInstance(OCCwrapCSharpPINVOKE.StepVisual_TemplateInstance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_TemplateInstance_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
