/*
 * Wraps a native annotation plane, an annotation occurrence that also holds an array of plane
 * elements. Init supplies name, styles, item and elements in one call. After that, the element
 * array can be replaced whole through SetElements, or counted, read and written one slot at a time
 * through NbElements, ElementsValue and SetElementsValue. Every method passes swigCPtr and the
 * native handles of its arguments to one native entry point, then rethrows any pending native
 * exception.
 */
namespace OCC.StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_AnnotationPlane : StepVisual_AnnotationOccurrence {
  public StepVisual_AnnotationPlane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  public StepVisual_AnnotationPlane() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AnnotationPlane(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands all four attributes to the native Init in a single call; nothing is stored on the C#
  /// side, so later reads always go back to the native object.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, StepVisual_HArray1OfPresentationStyleAssignment theStyles, OCC.Standard.Standard_Transient theItem, StepVisual_HArray1OfAnnotationPlaneElement theElements) {
    OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theStyles), OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.Standard.Standard_Transient.getCPtr(theElements));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new C# wrapper marked as owning the native array handle, so two calls give
  /// two distinct C# objects.
  /// </summary>
  public StepVisual_HArray1OfAnnotationPlaneElement Elements() {
    StepVisual_HArray1OfAnnotationPlaneElement ret = new StepVisual_HArray1OfAnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_Elements(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the whole element array natively; NbElements and ElementsValue then report on the new
  /// array.
  /// </summary>
  public void SetElements(StepVisual_HArray1OfAnnotationPlaneElement theElements) {
    OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_SetElements(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theElements));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Element count read from the native plane, useful for bounding theNum in ElementsValue and
  /// SetElementsValue.
  /// </summary>
  public int NbElements() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_NbElements(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up one element by theNum natively; if the native side raises on a bad index, the
  /// pending-exception check rethrows it here.
  /// </summary>
  public StepVisual_AnnotationPlaneElement ElementsValue(int theNum) {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_ElementsValue(swigCPtr, theNum), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites a single slot; theItem goes through StepVisual_AnnotationPlaneElement.getCPtr,
  /// which yields a zero handle when theItem is null.
  /// </summary>
  public void SetElementsValue(int theNum, StepVisual_AnnotationPlaneElement theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_SetElementsValue(swigCPtr, theNum, StepVisual_AnnotationPlaneElement.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership set, like the other downcasts in this namespace.
  /// </summary>
  new public static StepVisual_AnnotationPlane DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_AnnotationPlane ret = new StepVisual_AnnotationPlane(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlane_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
