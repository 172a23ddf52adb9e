/*
 * Wraps a native point object through a parameterless constructor and static type helpers, and
 * adds no data accessors of its own. Each call goes to OCCwrapCSharpPINVOKE and then rethrows a
 * pending native exception.
 */
using System;
using OCC.SWIG;
using OCC.Standard;

namespace OCC.StepGeom {
  public class StepGeom_Point : StepGeom_GeometricRepresentationItem {
    public StepGeom_Point(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      
    }

    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public StepGeom_Point() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Point(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_Point_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepGeom_Point DownCast(Standard_Transient T) {
      // Passes the given object's native pointer to the native downcast and wraps whatever pointer
      // comes back in a new owning StepGeom_Point; the native call decides whether the conversion
      // applies.
      StepGeom_Point ret = new StepGeom_Point(OCCwrapCSharpPINVOKE.StepGeom_Point_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Point_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
