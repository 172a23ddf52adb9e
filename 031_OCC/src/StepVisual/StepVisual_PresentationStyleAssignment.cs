/*
 * Wraps a native presentation style assignment that holds an array of presentation style selects.
 * Each method passes the wrapped pointer to a native entry point in OCC.SWIG.OCCwrapCSharpPINVOKE.
 * It then checks the SWIG pending-exception flag, so a native error is rethrown as a C# exception
 * before any result is returned. Init or SetStyles stores the array, and Styles, StylesValue and
 * NbStyles read it back.
 */
using System;

namespace OCC.StepVisual {
public class StepVisual_PresentationStyleAssignment : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn is handed to the base wrapper and records
  /// whether this object must release it.
  /// </summary>
  public StepVisual_PresentationStyleAssignment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a new native instance and takes ownership of it; the pending-exception check runs
  /// after the chained constructors, so a failed native construction throws here.
  /// </summary>
  public StepVisual_PresentationStyleAssignment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationStyleAssignment(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepVisual_HArray1OfPresentationStyleSelect aStyles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the stored array in one native call; Init takes the same single argument and is used
  /// the same way.
  /// </summary>
  public void SetStyles(StepVisual_HArray1OfPresentationStyleSelect aStyles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_SetStyles(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_HArray1OfPresentationStyleSelect Styles() {
    // Every call builds a new owning wrapper around the returned pointer, so two calls give two
    // separate C# objects.
    StepVisual_HArray1OfPresentationStyleSelect ret = new StepVisual_HArray1OfPresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_Styles(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is passed unchanged, and no range check is done in C#; any check on the index is left to
  /// the native call.
  /// </summary>
  public StepVisual_PresentationStyleSelect StylesValue(int num) {
    StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_StylesValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbStyles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_NbStyles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends T's native pointer to the native cast and wraps whatever pointer comes back as an owning
  /// wrapper of this type.
  /// </summary>
  public static StepVisual_PresentationStyleAssignment DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Being static and marked new, this hides the base TypeOf, so the call through this class
  /// returns this class's native type descriptor.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleAssignment_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
