/*
 * Wraps a native plane surface object behind a managed class that offers only construction and
 * static type helpers, with no field accessors of its own. Every call forwards to
 * OCCwrapCSharpPINVOKE and rethrows any pending native exception before returning.
 */
using System;
using OCC.SWIG;
using OCC.Standard;

namespace OCC.StepGeom {
  public class StepGeom_Plane : StepGeom_ElementarySurface {
    public StepGeom_Plane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      
    }

    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public StepGeom_Plane() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Plane(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Declared static new, so it hides the base-class version: which one runs depends on the class
    /// name written at the call, not on the runtime type of any object.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_Plane_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepGeom_Plane DownCast(Standard_Transient T) {
      StepGeom_Plane ret = new StepGeom_Plane(OCCwrapCSharpPINVOKE.StepGeom_Plane_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Plane_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
