/*
 * Wraps a native object whose pointer is upcast for the StepToTopoDS_Root base, so the base and
 * this class each hold their own handle to the same native object. Construction, or one of four
 * Init overloads, takes a StepGeom_CompositeCurve and a Transfer_TransientProcess. Those calls can
 * also take a STEP surface with a Geom_Surface, a StepData_Factors pointer, or both. Value returns
 * a TopoDS_Wire and IsInfiniteSegment returns a flag, both read from the native object. Every
 * native call is followed by a pending-exception check that rethrows native errors, and Dispose
 * releases this class's handle before calling the base Dispose.
 */
using System;

namespace OCC.StepToTopoDS {

public class StepToTopoDS_TranslateCompositeCurve : StepToTopoDS_Root {
  /// <summary>
  /// Pointer typed as this class, kept next to the base's upcast pointer. This is the handle passed
  /// to the composite-curve entry points and to the delete in Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// StepToTopoDS_TranslateCompositeCurve_SWIGUpcast converts cPtr to the base type before the base
  /// constructor receives it. This class then stores the original, unconverted pointer.
  /// </summary>
  public  StepToTopoDS_TranslateCompositeCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent and the ownership flag are handed to the base constructor, and this class itself keeps
  /// only the typed pointer.
  /// </summary>
  public  StepToTopoDS_TranslateCompositeCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_TranslateCompositeCurve obj) {
    // A null wrapper gives a zero handle, so a native call receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~StepToTopoDS_TranslateCompositeCurve() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is inherited from the base. It is cleared here before the delete, so it is
        // already false when base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateCompositeCurve(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls
        // through swigCPtr pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Called inside the lock, after this class has released its own handle, and reached even
      // when that handle was already zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose deletes it.
  /// </summary>
  public  StepToTopoDS_TranslateCompositeCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCompositeCurve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This three-argument form adds an opaque StepData_Factors pointer. The two-argument form below
  /// calls a separate native entry point that takes no factors pointer.
  /// </summary>
  public  StepToTopoDS_TranslateCompositeCurve(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCompositeCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  StepToTopoDS_TranslateCompositeCurve(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCompositeCurve__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The surface forms also pass a STEP surface S and a Geom_Surface Surf as transient handles, so
  /// a null for either arrives natively as a zero pointer.
  /// </summary>
  public  StepToTopoDS_TranslateCompositeCurve(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP, OCC.StepGeom.StepGeom_Surface S, OCC.Geom.Geom_Surface Surf, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCompositeCurve__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(Surf), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  StepToTopoDS_TranslateCompositeCurve(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP, OCC.StepGeom.StepGeom_Surface S, OCC.Geom.Geom_Surface Surf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateCompositeCurve__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(Surf)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init uses the same four argument sets as the constructors but applies them to the existing
  /// native object, returning the native bool unchanged.
  /// </summary>
  public bool Init(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This Init overload passes no factors pointer and calls its own native entry point.
  /// </summary>
  public bool Init(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface variant of Init with factors. The handles are passed in the same order as the matching
  /// constructor.
  /// </summary>
  public bool Init(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP, OCC.StepGeom.StepGeom_Surface S, OCC.Geom.Geom_Surface Surf, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(Surf), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(OCC.StepGeom.StepGeom_CompositeCurve CC, OCC.Transfer.Transfer_TransientProcess TP, OCC.StepGeom.StepGeom_Surface S, OCC.Geom.Geom_Surface Surf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CC), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(Surf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Wire Value() {
    // The wire wrapper is created as owner of the returned pointer, so disposing it deletes that
    // pointer.
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInfiniteSegment() {
    // The flag is read directly from the native object.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateCompositeCurve_IsInfiniteSegment(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
