/*
 * Wraps a native colour made of three channel values and a name inherited from the colour
 * specification. Init sets the name and all three channels in one native call, while each channel
 * also has its own setter and getter that go to the native object every time. Nothing is cached in
 * C#, so reads always reflect the latest native state. Every call is followed by a
 * pending-exception check, so a native error is thrown at the point of the failing call.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_ColourRgb : StepVisual_ColourSpecification {
    public StepVisual_ColourRgb(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_ColourRgb() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ColourRgb(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    // Methods
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, double aRed, double aGreen, double aBlue) {
      // Sets the name and the red, green and blue values together. The doubles pass through
      // unchanged, and no range check is made on this side, so for example Init(name, 1.5, -0.2,
      // 0.0) hands 1.5 and -0.2 to native code as they are.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), aRed, aGreen, aBlue);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRed(double aRed) {
      // Changes only the red value, leaving green, blue and the name as they were. As with Init,
      // the value is not clamped here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_SetRed(swigCPtr, aRed);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Red() {
      // Read from the native object on each call, so a value set through Init or SetRed on this
      // instance is seen at once.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_Red(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetGreen(double aGreen) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_SetGreen(swigCPtr, aGreen);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Green() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_Green(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetBlue(double aBlue) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_SetBlue(swigCPtr, aBlue);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Blue() {
      // Returns the blue value as a plain double, so unlike the handle getters elsewhere no
      // wrapper is made and no ownership question arises.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_Blue(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_ColourRgb DownCast(OCC.Standard.Standard_Transient T) {
      StepVisual_ColourRgb ret = new StepVisual_ColourRgb(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ColourRgb_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
