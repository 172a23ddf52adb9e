/*
 * Exposes a native template representation to C#. The class adds no data members of its own beyond
 * the Representation base, only construction and the type-query helpers, each forwarded to
 * OCCwrapCSharpPINVOKE and followed by a pending-exception check.
 */
namespace OCC {
namespace StepVisual {
using System;

using SWIG;

public class StepVisual_Template : OCC.StepRepr.StepRepr_Representation {
  /// <summary>
  /// Wraps an existing native pointer and passes cMemoryOwn to the Representation base.
  /// </summary>
  public StepVisual_Template(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates a new native object owned by this wrapper, then rethrows any native exception left
  /// pending.
  /// </summary>
  public StepVisual_Template() : this(OCCwrapCSharpPINVOKE.new_StepVisual_Template(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_Template_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Downcasts T natively and wraps the returned pointer as a new owning Template.
  /// </summary>
  public static new OCC.StepVisual.StepVisual_Template DownCast(OCC.Standard.Standard_Transient T) {
    OCC.StepVisual.StepVisual_Template ret = new OCC.StepVisual.StepVisual_Template(OCCwrapCSharpPINVOKE.StepVisual_Template_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_Template_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
