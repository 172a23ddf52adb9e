/*
 * Exposes a native tessellated annotation occurrence to C#, derived from StyledItem. It adds
 * nothing beyond a constructor and the static type-name, downcast and type-descriptor helpers.
 * Each helper forwards to OCCwrapCSharpPINVOKE and rethrows any exception left pending in
 * SWIGPendingException.
 */
namespace OCC {
namespace StepVisual {
using System;

using SWIG;

public class StepVisual_TessellatedAnnotationOccurrence : OCC.StepVisual.StepVisual_StyledItem {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn passes through the StyledItem base to decide who
  /// owns it.
  /// </summary>
  public StepVisual_TessellatedAnnotationOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates a new native object owned by this wrapper and surfaces any native failure after
  /// construction as a managed exception.
  /// </summary>
  public StepVisual_TessellatedAnnotationOccurrence() : this(OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedAnnotationOccurrence(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The static new modifier hides the StyledItem member of the same name, so calling through this
  /// class returns this class's native type name.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_TessellatedAnnotationOccurrence_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Downcasts T on the native side and wraps the returned pointer in a new owning instance of this
  /// class.
  /// </summary>
  public static new OCC.StepVisual.StepVisual_TessellatedAnnotationOccurrence DownCast(OCC.Standard.Standard_Transient T) {
    OCC.StepVisual.StepVisual_TessellatedAnnotationOccurrence ret = new OCC.StepVisual.StepVisual_TessellatedAnnotationOccurrence(OCCwrapCSharpPINVOKE.StepVisual_TessellatedAnnotationOccurrence_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class, wrapped as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_TessellatedAnnotationOccurrence_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
