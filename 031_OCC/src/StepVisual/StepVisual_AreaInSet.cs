/*
 * Wraps a native object that pairs a presentation area with the presentation set it belongs to,
 * deriving directly from Standard_Transient. Init sets both links at once, while SetArea and
 * SetInSet change one at a time. Area and InSet read the current links back. Every method forwards
 * swigCPtr and its argument handles to one native call and then rethrows any pending native
 * exception.
 */
namespace OCC.StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_AreaInSet : OCC.Standard.Standard_Transient {
  public StepVisual_AreaInSet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
   }

  /// <summary>
  /// Creates and owns a new native object; Init or the two setters supply its links afterward.
  /// </summary>
  public StepVisual_AreaInSet() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AreaInSet(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both links in one native call; it is equivalent to SetArea followed by SetInSet, but
  /// crosses the native boundary only once.
  /// </summary>
  public void Init(StepVisual_PresentationArea aArea, StepVisual_PresentationSet aInSet) {
    OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aArea), OCC.Standard.Standard_Transient.getCPtr(aInSet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the area link; the set link is left as it was.
  /// </summary>
  public void SetArea(StepVisual_PresentationArea aArea) {
    OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_SetArea(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aArea));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh owning wrapper around the native area handle, so repeated calls give
  /// distinct C# objects for the same native area.
  /// </summary>
  public StepVisual_PresentationArea Area() {
    StepVisual_PresentationArea ret = new StepVisual_PresentationArea(OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_Area(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces only the set link; the area link is unchanged.
  /// </summary>
  public void SetInSet(StepVisual_PresentationSet aInSet) {
    OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_SetInSet(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aInSet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the native set handle, as Area does.
  /// </summary>
  public StepVisual_PresentationSet InSet() {
    StepVisual_PresentationSet ret = new StepVisual_PresentationSet(OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_InSet(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the downcast result with ownership set.
  /// </summary>
  new public static StepVisual_AreaInSet DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_AreaInSet ret = new StepVisual_AreaInSet(OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_AreaInSet_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
