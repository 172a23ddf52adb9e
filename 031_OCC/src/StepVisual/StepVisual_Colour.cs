/*
 * Wraps the native colour base type, which derives straight from the transient root and is
 * extended by the colour specification and RGB classes here. Apart from construction it offers
 * only the type name, down-casting to this type and type lookup, each one native call followed by
 * a rethrow of any pending native exception.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_Colour : OCC.Standard.Standard_Transient {
    public StepVisual_Colour(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_Colour() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Colour(), true) {
      // The parameterless constructor makes a fresh native object and marks it as owned (true).
      // Wrappers built with the pointer constructor instead take ownership from the flag the
      // caller gives.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Colour_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_Colour DownCast(OCC.Standard.Standard_Transient T) {
      StepVisual_Colour ret = new StepVisual_Colour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Colour_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Colour_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
