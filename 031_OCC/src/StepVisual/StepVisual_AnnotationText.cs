/*
 * Wraps a native annotation-text object. It extends the StepRepr mapped-item wrapper and adds only
 * construction and type queries. Each call pairs one native entry point with the pending-exception
 * check, so native errors surface as C# exceptions.
 */
namespace OCC.StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_AnnotationText : OCC.StepRepr.StepRepr_MappedItem {
  /// <summary>
  /// Takes an existing native pointer; when cMemoryOwn is false, the wrapper leaves releasing it to
  /// someone else.
  /// </summary>
  public StepVisual_AnnotationText(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  public StepVisual_AnnotationText() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AnnotationText(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_AnnotationText_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The downcast result is wrapped with ownership set.
  /// </summary>
  new public static StepVisual_AnnotationText DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_AnnotationText ret = new StepVisual_AnnotationText(OCCwrapCSharpPINVOKE.StepVisual_AnnotationText_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor and owns it.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_AnnotationText_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
