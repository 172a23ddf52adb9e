/*
 * Wraps a native polyline that holds a name and an array of points, so managed code can set the
 * whole array, read it back, count it or fetch one element. Init sets the name and the points
 * together, and SetPoints replaces only the array. Points, PointsValue and NbPoints all read the
 * native state, so they reflect whatever the last Init or SetPoints stored. Each call rethrows a
 * pending native exception before returning.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;

namespace OCC.StepGeom {
  public class StepGeom_Polyline : StepGeom_BoundedCurve {
    public StepGeom_Polyline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      
    }

    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public StepGeom_Polyline() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Polyline(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(TCollection_HAsciiString aName, StepGeom_HArray1OfCartesianPoint aPoints) {
      OCCwrapCSharpPINVOKE.StepGeom_Polyline_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aPoints));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPoints(StepGeom_HArray1OfCartesianPoint aPoints) {
      OCCwrapCSharpPINVOKE.StepGeom_Polyline_SetPoints(swigCPtr, Standard_Transient.getCPtr(aPoints));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepGeom_HArray1OfCartesianPoint Points() {
      StepGeom_HArray1OfCartesianPoint ret = new StepGeom_HArray1OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Polyline_Points(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepGeom_CartesianPoint PointsValue(int num) {
      // The index is passed through unchecked in managed code; any range error comes back, if at
      // all, through the pending-exception check that follows.
      StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Polyline_PointsValue(swigCPtr, num), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbPoints() {
      // Asks the native side on every call instead of using a cached value, so the count follows
      // any SetPoints made since.
      int ret = OCCwrapCSharpPINVOKE.StepGeom_Polyline_NbPoints(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_Polyline_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepGeom_Polyline DownCast(Standard_Transient T) {
      // Returns a new owning wrapper around whatever pointer the native downcast yields.
      StepGeom_Polyline ret = new StepGeom_Polyline(OCCwrapCSharpPINVOKE.StepGeom_Polyline_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Polyline_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
