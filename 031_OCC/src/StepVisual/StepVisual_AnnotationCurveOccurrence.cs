/*
 * Wraps a native STEP annotation-curve-occurrence object for .NET and adds only construction and
 * type queries; all other behaviour comes from StepVisual_AnnotationOccurrence. Each constructor
 * and static method makes one native call and then checks SWIGPendingException, so an exception
 * raised on the native side is rethrown here before any result is returned.
 */
namespace OCC.StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_AnnotationCurveOccurrence : StepVisual_AnnotationOccurrence {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper is responsible for
  /// releasing it.
  /// </summary>
  public StepVisual_AnnotationCurveOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  public StepVisual_AnnotationCurveOccurrence() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AnnotationCurveOccurrence(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_AnnotationCurveOccurrence_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper built here is marked as owning whatever pointer the native downcast hands back.
  /// </summary>
  new public static StepVisual_AnnotationCurveOccurrence DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_AnnotationCurveOccurrence ret = new StepVisual_AnnotationCurveOccurrence(OCCwrapCSharpPINVOKE.StepVisual_AnnotationCurveOccurrence_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_AnnotationCurveOccurrence_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
