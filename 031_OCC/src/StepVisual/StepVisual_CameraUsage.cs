/*
 * Wraps the native camera usage object, a kind of representation map, and adds no members beyond
 * construction, type naming, down-casting and type lookup. Each of these makes one P/Invoke call
 * and then rethrows any pending native exception, so a native failure never shows up as a
 * half-built wrapper.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_CameraUsage : OCC.StepRepr.StepRepr_RepresentationMap {
    public StepVisual_CameraUsage(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_CameraUsage() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CameraUsage(), true) {
      // The native object is created first and then owned by this wrapper. If creation raised an
      // error, the check throws before the caller receives the new object.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraUsage_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_CameraUsage DownCast(OCC.Standard.Standard_Transient T) {
      StepVisual_CameraUsage ret = new StepVisual_CameraUsage(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraUsage_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraUsage_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
