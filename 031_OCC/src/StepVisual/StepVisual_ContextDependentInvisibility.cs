/*
 * Wraps a native invisibility record that is tied to a presentation context. Init sets the
 * inherited array of invisible items and the context together, and SetPresentationContext and
 * PresentationContext replace or read the context alone. Every method forwards swigCPtr through
 * SWIG.OCCwrapCSharpPINVOKE and rethrows any pending native exception right after the call.
 */
using System;

namespace OCC.StepVisual
{
  /// <summary>
  /// Extends StepVisual_Invisibility with a single presentation-context value.
  /// </summary>
  public class StepVisual_ContextDependentInvisibility : StepVisual_Invisibility
  {
    public StepVisual_ContextDependentInvisibility(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected override void disposeUnused()
    {
    }

    private void ensureTransientInheritance()
    {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates and owns a new native object; the error check follows the base constructor.
    /// </summary>
    public StepVisual_ContextDependentInvisibility() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ContextDependentInvisibility(), true)
    {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(StepVisual_HArray1OfInvisibleItem aInvisibleItems, StepVisual_InvisibilityContext aPresentationContext)
    {
      // The items array goes through Standard_Transient.getCPtr, but the context is converted with
      // StepVisual_InvisibilityContext.getCPtr, the same path SetPresentationContext uses.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentInvisibility_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aInvisibleItems), StepVisual_InvisibilityContext.getCPtr(aPresentationContext));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPresentationContext(StepVisual_InvisibilityContext aPresentationContext)
    {
      // Replaces only the context; the invisible items set by Init stay unchanged.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentInvisibility_SetPresentationContext(swigCPtr, StepVisual_InvisibilityContext.getCPtr(aPresentationContext));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepVisual_InvisibilityContext PresentationContext()
    {
      // Each call builds a new owning StepVisual_InvisibilityContext around the native value, so
      // two calls give separate managed objects.
      StepVisual_InvisibilityContext ret = new StepVisual_InvisibilityContext(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentInvisibility_PresentationContext(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name()
    {
      string ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentInvisibility_get_type_name();
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepVisual_ContextDependentInvisibility DownCast(Standard.Standard_Transient T)
    {
      // Hides the base DownCast with new; whatever pointer the native cast returns is wrapped with
      // ownership true.
      StepVisual_ContextDependentInvisibility ret = new StepVisual_ContextDependentInvisibility(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentInvisibility_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard.Standard_Type TypeOf()
    {
      // Returns this class's native type descriptor and hides the base TypeOf.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentInvisibility_TypeOf(), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
