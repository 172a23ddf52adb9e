/*
 * Wraps a three-dimensional camera model whose state is a name, a placement that gives its view
 * reference system, and a view volume that gives its perspective. Init sets all three at once, and
 * the Set and get pairs then replace or read the placement and the volume one at a time. Each
 * handle argument is passed as its raw pointer from getCPtr, and each getter wraps the returned
 * pointer in a new owning wrapper. After every native call, a pending native exception is rethrown
 * before anything is returned.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_CameraModelD3 : StepVisual_CameraModel {
    public StepVisual_CameraModelD3(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_CameraModelD3() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CameraModelD3(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    // Methods
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_Axis2Placement3d aViewReferenceSystem, StepVisual_ViewVolume aPerspectiveOfVolume) {
      // Sets the name, placement and view volume in one native call. This is the only member of
      // this class that takes a name, so use it when a camera is first built.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aViewReferenceSystem), OCC.Standard.Standard_Transient.getCPtr(aPerspectiveOfVolume));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetViewReferenceSystem(OCC.StepGeom.StepGeom_Axis2Placement3d aViewReferenceSystem) {
      // Replaces only the placement. The volume and name stay as they were, so the two setters can
      // be called in either order.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_SetViewReferenceSystem(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aViewReferenceSystem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.StepGeom.StepGeom_Axis2Placement3d ViewReferenceSystem() {
      // A new owning wrapper is made on every call. Keep the returned object, rather than calling
      // again, when one instance has to be used for comparison or updates.
      OCC.StepGeom.StepGeom_Axis2Placement3d ret = new OCC.StepGeom.StepGeom_Axis2Placement3d(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_ViewReferenceSystem(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPerspectiveOfVolume(StepVisual_ViewVolume aPerspectiveOfVolume) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_SetPerspectiveOfVolume(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPerspectiveOfVolume));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepVisual_ViewVolume PerspectiveOfVolume() {
      // Like ViewReferenceSystem, this wraps the native result fresh each time and marks it as
      // owned, so each returned object is managed on its own.
      StepVisual_ViewVolume ret = new StepVisual_ViewVolume(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_PerspectiveOfVolume(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_CameraModelD3 DownCast(OCC.Standard.Standard_Transient T) {
      StepVisual_CameraModelD3 ret = new StepVisual_CameraModelD3(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD3_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
