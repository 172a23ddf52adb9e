/*
 * Wraps a two-dimensional camera model whose state is a name, a view window box and a clipping
 * flag, all held on the native side. Init sets all three in one native call, and the paired Set
 * and get methods then read or replace the window and the flag one at a time. Handle arguments
 * cross the boundary as raw pointers taken from getCPtr, and plain values such as the bool cross
 * as they are. After every native call the pending-exception slot is checked, so a failure is
 * thrown before any result is wrapped or returned.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_CameraModelD2 : StepVisual_CameraModel {
    public StepVisual_CameraModelD2(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_CameraModelD2() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CameraModelD2(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    // Methods
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_PlanarBox aViewWindow, bool aViewWindowClipping) {
      // Sets the name, window and clipping flag together in one native call. Use it in place of
      // three separate setters when building a new camera, because the name has no setter in this
      // class.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aViewWindow), aViewWindowClipping);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetViewWindow(StepVisual_PlanarBox aViewWindow) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_SetViewWindow(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aViewWindow));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepVisual_PlanarBox ViewWindow() {
      // Each call builds a new owning wrapper around the pointer the native getter returns, so two
      // calls give two distinct C# objects, and reference equality between them is false.
      StepVisual_PlanarBox ret = new StepVisual_PlanarBox(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_ViewWindow(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetViewWindowClipping(bool aViewWindowClipping) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_SetViewWindowClipping(swigCPtr, aViewWindowClipping);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ViewWindowClipping() {
      // The flag is read fresh from the native object on each call; nothing is cached here, so a
      // change made through SetViewWindowClipping shows up at once.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_ViewWindowClipping(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_CameraModelD2 DownCast(OCC.Standard.Standard_Transient T) {
      StepVisual_CameraModelD2 ret = new StepVisual_CameraModelD2(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModelD2_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
