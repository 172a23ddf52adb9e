/*
 * Wraps a native camera-image object for use from C#, holding a native pointer and an ownership
 * flag that it passes to the base class. Every public member calls one P/Invoke entry point and
 * then checks the pending-exception slot, so a native error is thrown in C# straight after the
 * call that raised it. DownCast and TypeOf each wrap the pointer they get back in a new wrapper
 * that is marked as owning it.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_CameraImage3dWithScale : StepVisual_CameraImage {
    public StepVisual_CameraImage3dWithScale(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overridden with an empty body, so this type adds no cleanup step of its own when unused
    /// resources are released.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_CameraImage3dWithScale() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CameraImage3dWithScale(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraImage3dWithScale_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_CameraImage3dWithScale DownCast(OCC.Standard.Standard_Transient T) {
      // The result is a new wrapper marked as owning its pointer, separate from the wrapper passed
      // in as T.
      StepVisual_CameraImage3dWithScale ret = new StepVisual_CameraImage3dWithScale(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraImage3dWithScale_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraImage3dWithScale_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
