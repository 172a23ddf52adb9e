/*
 * Wraps a native trimmed surface defined by a basis surface, two U parameter bounds, two V
 * parameter bounds and a boolean sense flag for each direction. Init sets the name and all seven
 * values in one native call, and each setter and getter pair then writes or reads one of them on
 * its own. No field is kept on the managed side, so every getter returns what the native object
 * currently holds, whether that came from Init or from a later setter. After every native call the
 * wrapper checks SWIGPendingException and rethrows, so a native failure becomes a managed
 * exception at the call that caused it.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;

namespace OCC.StepGeom {
  public class StepGeom_RectangularTrimmedSurface : StepGeom_BoundedSurface {
    public StepGeom_RectangularTrimmedSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      
    }

    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Allocates the native object and passes true so this wrapper owns it; the fields are set
    /// afterwards through Init or the setters.
    /// </summary>
    public StepGeom_RectangularTrimmedSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_RectangularTrimmedSurface(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Arguments reach the native Init in exactly this order. For Init(n, s, 0, 10, -5, 5, true,
    /// false), the pair 0 and 10 goes in as U1 and U2, -5 and 5 go in as V1 and V2, true as the U
    /// sense and false as the V sense. Because all four bounds are doubles, swapping them at a call
    /// site compiles without error and assigns the wrong bounds.
    /// </summary>
    public void Init(TCollection_HAsciiString aName, StepGeom_Surface aBasisSurface, double aU1, double aU2, double aV1, double aV2, bool aUsense, bool aVsense) {
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aBasisSurface), aU1, aU2, aV1, aV2, aUsense, aVsense);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetBasisSurface(StepGeom_Surface aBasisSurface) {
      // Passes only the surface's native pointer; the managed StepGeom_Surface object itself is
      // not stored in this wrapper.
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetBasisSurface(swigCPtr, Standard_Transient.getCPtr(aBasisSurface));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepGeom_Surface BasisSurface() {
      // Wraps the result as a fresh StepGeom_Surface rather than a derived type, so its static
      // type is the base surface; a concrete class's DownCast gives a more specific wrapper.
      StepGeom_Surface ret = new StepGeom_Surface(OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_BasisSurface(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetU1(double aU1) {
      // No comparison of U1 against U2 happens in managed code here; any ordering rule is left to
      // the native object.
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetU1(swigCPtr, aU1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double U1() {
      double ret = OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_U1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetU2(double aU2) {
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetU2(swigCPtr, aU2);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double U2() {
      double ret = OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_U2(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetV1(double aV1) {
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetV1(swigCPtr, aV1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double V1() {
      double ret = OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_V1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetV2(double aV2) {
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetV2(swigCPtr, aV2);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double V2() {
      double ret = OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_V2(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetUsense(bool aUsense) {
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetUsense(swigCPtr, aUsense);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Usense() {
      bool ret = OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_Usense(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetVsense(bool aVsense) {
      OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetVsense(swigCPtr, aVsense);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Vsense() {
      bool ret = OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_Vsense(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepGeom_RectangularTrimmedSurface DownCast(Standard_Transient T) {
      // Builds a new owning wrapper around the native downcast result on each call.
      StepGeom_RectangularTrimmedSurface ret = new StepGeom_RectangularTrimmedSurface(OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
