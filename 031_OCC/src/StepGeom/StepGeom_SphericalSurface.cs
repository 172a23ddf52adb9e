/*
 * Wraps a native spherical surface described by a name, an axis placement and a radius. Init
 * supplies all three in one native call, while SetRadius and Radius write and read only the radius
 * on the native object, with nothing cached in managed code. Every call checks
 * SWIGPendingException afterwards and rethrows, so native errors arrive as managed exceptions.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;

namespace OCC.StepGeom {
  public class StepGeom_SphericalSurface : StepGeom_ElementarySurface {
    public StepGeom_SphericalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      
    }

    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public StepGeom_SphericalSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_SphericalSurface(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The position is passed as the native pointer of a StepGeom_Axis2Placement3d, and the radius
    /// as a plain double with no sign check on the managed side.
    /// </summary>
    public void Init(TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aRadius) {
      OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aPosition), aRadius);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRadius(double aRadius) {
      OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_SetRadius(swigCPtr, aRadius);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Radius() {
      // Read from the native object on each call, so it reflects the latest Init or SetRadius.
      double ret = OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_Radius(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepGeom_SphericalSurface DownCast(Standard_Transient T) {
      StepGeom_SphericalSurface ret = new StepGeom_SphericalSurface(OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard_Type TypeOf() {
      // Returns a new owning Standard_Type wrapper on each call, so two calls yield distinct
      // managed objects even for the same type.
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
