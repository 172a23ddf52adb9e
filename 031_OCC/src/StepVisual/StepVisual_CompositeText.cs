/*
 * Wraps a native composite text item, a geometric representation item that holds a name and an
 * array of text-or-character entries. Init sets both in one native call, SetCollectedText replaces
 * the array, and the readers return either the whole array, one entry by number, or the count.
 * Each call forwards swigCPtr through SWIG.OCCwrapCSharpPINVOKE and rethrows a pending native
 * exception before returning.
 */
using System;

namespace OCC.StepVisual
{
  /// <summary>
  /// Extends StepGeom_GeometricRepresentationItem, so the inherited name handling comes from the
  /// base wrapper.
  /// </summary>
  public class StepVisual_CompositeText : StepGeom.StepGeom_GeometricRepresentationItem
  {
    public StepVisual_CompositeText(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
    /// Creates and owns a new native object, then reports any construction error.
    /// </summary>
    public StepVisual_CompositeText() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CompositeText(), true)
    {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both arguments are converted with Standard_Transient.getCPtr; managed code does not check
    /// either for null.
    /// </summary>
    public void Init(TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfTextOrCharacter aCollectedText)
    {
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aCollectedText));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetCollectedText(StepVisual_HArray1OfTextOrCharacter aCollectedText)
    {
      // Replaces the whole collected-text array; this class offers no call that edits one entry.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_SetCollectedText(swigCPtr, Standard.Standard_Transient.getCPtr(aCollectedText));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepVisual_HArray1OfTextOrCharacter CollectedText()
    {
      // Each call wraps the native array in a new owning StepVisual_HArray1OfTextOrCharacter.
      StepVisual_HArray1OfTextOrCharacter ret = new StepVisual_HArray1OfTextOrCharacter(SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_CollectedText(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepVisual_TextOrCharacter CollectedTextValue(int num)
    {
      // num is forwarded unchanged, and the entry comes back as a new owning
      // StepVisual_TextOrCharacter wrapper, so changing that wrapper object is separate from
      // calling SetCollectedText.
      StepVisual_TextOrCharacter ret = new StepVisual_TextOrCharacter(SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_CollectedTextValue(swigCPtr, num), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbCollectedText()
    {
      // The count is taken from the native array set by Init or SetCollectedText.
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_NbCollectedText(swigCPtr);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name()
    {
      string ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_get_type_name();
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepVisual_CompositeText DownCast(Standard.Standard_Transient T)
    {
      // Declared new to hide the base DownCast; the native result is always wrapped with ownership
      // true.
      StepVisual_CompositeText ret = new StepVisual_CompositeText(SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard.Standard_Type TypeOf()
    {
      // Hides the base TypeOf and returns this class's native type descriptor.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepVisual_CompositeText_TypeOf(), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
