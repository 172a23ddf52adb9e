/*
 * Wraps a native annotation-text-occurrence object, a sibling of the curve and plane occurrences
 * under StepVisual_AnnotationOccurrence. It adds only construction and type queries. Each call
 * makes one native call and then rethrows any exception the native side left pending.
 */
namespace OCC.StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_AnnotationTextOccurrence : StepVisual_AnnotationOccurrence {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn says whether this wrapper must release it.
    /// </summary>
    public StepVisual_AnnotationTextOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  public StepVisual_AnnotationTextOccurrence() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AnnotationTextOccurrence(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_AnnotationTextOccurrence_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper returned here owns the pointer that the native downcast produced.
  /// </summary>
  new public static StepVisual_AnnotationTextOccurrence DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_AnnotationTextOccurrence ret = new StepVisual_AnnotationTextOccurrence(OCCwrapCSharpPINVOKE.StepVisual_AnnotationTextOccurrence_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor with ownership set.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_AnnotationTextOccurrence_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
