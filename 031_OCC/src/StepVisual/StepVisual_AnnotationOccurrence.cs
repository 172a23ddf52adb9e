/*
 * Wraps the native annotation-occurrence object. It sits between StepVisual_StyledItem and the
 * curve, text and plane occurrence wrappers, which derive from it. Creation, type name, downcast
 * and type descriptor each go through a single native call, followed by the pending-exception
 * check.
 */
namespace OCC.StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_AnnotationOccurrence : StepVisual_StyledItem {
   public StepVisual_AnnotationOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object, takes ownership of it, and then rethrows any error the native
  /// constructor left pending.
  /// </summary>
  public StepVisual_AnnotationOccurrence() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AnnotationOccurrence(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_AnnotationOccurrence_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static StepVisual_AnnotationOccurrence DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_AnnotationOccurrence ret = new StepVisual_AnnotationOccurrence(OCCwrapCSharpPINVOKE.StepVisual_AnnotationOccurrence_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor with ownership set, so this C# object answers for it.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_AnnotationOccurrence_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
