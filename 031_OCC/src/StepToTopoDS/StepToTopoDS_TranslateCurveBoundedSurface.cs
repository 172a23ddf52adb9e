/*
 * Wraps a native translator that turns a curve-bounded surface from STEP data into a topological
 * face, and forwards every call through P/Invoke entry points. A caller either passes the surface
 * and the transfer process to a constructor, or builds an empty instance and calls Init, and then
 * reads the face with Value. Each wrapped call checks the pending-exception slot as soon as the
 * native call returns and rethrows it there. Native failures therefore surface as managed
 * exceptions before any result is used. Native memory is released by Dispose or by the finalizer,
 * and only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {

public class StepToTopoDS_TranslateCurveBoundedSurface : StepToTopoDS_Root {
  /// <summary>
  /// Holds the native pointer at this class's own type, and every call made here uses it; the base
  /// class receives the upcast pointer instead, which may differ in value.
  /// </summary>
  private HandleRef swigCPtr;

  public StepToTopoDS_TranslateCurveBoundedSurface(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCurveBoundedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_TranslateCurveBoundedSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCurveBoundedSurface_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepToTopoDS_TranslateCurveBoundedSurface obj) {
    // A null wrapper maps to a zero handle, so an absent argument reaches the native side as a
    // null pointer rather than causing a managed exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_TranslateCurveBoundedSurface() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps Dispose and the finalizer, or two Dispose calls, from racing. Clearing the
    // ownership flag before the delete and zeroing the handle afterwards make any later call skip
    // the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateCurveBoundedSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once native memory is handled, the finalizer has nothing left to do, so it is switched off
      // before the base class releases its own reference.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslateCurveBoundedSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCurveBoundedSurface__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the surface, the process and the factors by handle only, and takes ownership of the new
  /// native object because true is handed to the pointer constructor.
  /// </summary>
  public StepToTopoDS_TranslateCurveBoundedSurface(OCC.StepGeom.StepGeom_CurveBoundedSurface CBS, OCC.Transfer.Transfer_TransientProcess TP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCurveBoundedSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(CBS), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_TranslateCurveBoundedSurface(OCC.StepGeom.StepGeom_CurveBoundedSurface CBS, OCC.Transfer.Transfer_TransientProcess TP) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCurveBoundedSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(CBS), OCC.Standard.Standard_Transient.getCPtr(TP)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result of the translation unchanged. The two overloads differ only in
  /// whether local factors are handed to the native call.
  /// </summary>
  public bool Init(OCC.StepGeom.StepGeom_CurveBoundedSurface CBS, OCC.Transfer.Transfer_TransientProcess TP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCurveBoundedSurface_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CBS), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(OCC.StepGeom.StepGeom_CurveBoundedSurface CBS, OCC.Transfer.Transfer_TransientProcess TP) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCurveBoundedSurface_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CBS), OCC.Standard.Standard_Transient.getCPtr(TP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face Value() {
    // Creates the face wrapper as owner of the native object it receives, so the face can be
    // disposed apart from this translator, and each call yields a fresh wrapper.
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCurveBoundedSurface_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
