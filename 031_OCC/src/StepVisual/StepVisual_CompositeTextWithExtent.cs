/*
 * Extends the composite text wrapper with a planar extent. Init sets the name, the collected text
 * and the extent in one native call, while SetExtent and Extent replace and read the extent alone.
 * The collected-text accessors are inherited from StepVisual_CompositeText. Every call rethrows a
 * pending native exception straight after the P/Invoke call.
 */
using System;

namespace OCC.StepVisual
{
  /// <summary>
  /// Inherits the collected-text methods, which call the StepVisual_CompositeText native entry
  /// points with this object's handle.
  /// </summary>
  public class StepVisual_CompositeTextWithExtent : StepVisual_CompositeText
  {
    public StepVisual_CompositeTextWithExtent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
    /// Allocates a native object of this subclass and takes ownership; errors are checked after the
    /// base constructor has run.
    /// </summary>
    public StepVisual_CompositeTextWithExtent() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CompositeTextWithExtent(), true)
    {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfTextOrCharacter aCollectedText, StepVisual_PlanarExtent aExtent)
    {
      // Three arguments, each converted with Standard_Transient.getCPtr in this order: name,
      // collected text, extent.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeTextWithExtent_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aCollectedText), Standard.Standard_Transient.getCPtr(aExtent));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetExtent(StepVisual_PlanarExtent aExtent)
    {
      // Changes only the extent; the name and collected text set by Init stay as they are.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeTextWithExtent_SetExtent(swigCPtr, Standard.Standard_Transient.getCPtr(aExtent));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepVisual_PlanarExtent Extent()
    {
      // Returns a new owning StepVisual_PlanarExtent wrapper on every call.
      StepVisual_PlanarExtent ret = new StepVisual_PlanarExtent(SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeTextWithExtent_Extent(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name()
    {
      string ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeTextWithExtent_get_type_name();
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepVisual_CompositeTextWithExtent DownCast(Standard.Standard_Transient T)
    {
      // Declared new, so it hides StepVisual_CompositeText.DownCast; the native result is wrapped
      // as an owning instance.
      StepVisual_CompositeTextWithExtent ret = new StepVisual_CompositeTextWithExtent(SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeTextWithExtent_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard.Standard_Type TypeOf()
    {
      // Hides the inherited TypeOf and returns this subclass's native type descriptor.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeTextWithExtent_TypeOf(), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
