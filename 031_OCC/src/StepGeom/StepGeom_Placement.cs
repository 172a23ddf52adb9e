/*
 * Wraps a native placement object that carries a name and a single location point, and reaches it
 * through a held native pointer. Each member forwards to one function in OCCwrapCSharpPINVOKE,
 * then checks SWIGPendingException and rethrows anything the native side recorded, so a failure
 * surfaces as a managed exception right after the call that raised it. The location lives only on
 * the native side: Init or SetLocation writes it, and Location reads it back with no managed copy
 * in between.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;

namespace OCC.StepGeom {
  public class StepGeom_Placement : StepGeom_GeometricRepresentationItem {
    /// <summary>
    /// Wraps an existing native pointer and hands the ownership flag to the base constructor
    /// unchanged.
    /// </summary>
    public StepGeom_Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      
    }

    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates the native object first, then passes true so this wrapper claims ownership of it.
    /// </summary>
    public StepGeom_Placement() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Placement(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(TCollection_HAsciiString aName, StepGeom_CartesianPoint aLocation) {
      OCCwrapCSharpPINVOKE.StepGeom_Placement_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aLocation));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(StepGeom_CartesianPoint aLocation) {
      OCCwrapCSharpPINVOKE.StepGeom_Placement_SetLocation(swigCPtr, Standard_Transient.getCPtr(aLocation));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepGeom_CartesianPoint Location() {
      // Each call builds a new managed wrapper, so two calls never return the same object
      // reference even when both refer to one native point.
      StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Placement_Location(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_Placement_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepGeom_Placement DownCast(Standard_Transient T) {
      StepGeom_Placement ret = new StepGeom_Placement(OCCwrapCSharpPINVOKE.StepGeom_Placement_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Placement_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
