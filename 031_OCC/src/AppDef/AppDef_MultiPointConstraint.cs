/*
 * Wraps a native multi-point constraint, a point set that can also carry tangent and curvature
 * vectors in 3D and 2D, as a subclass of the AppParCurves_MultiPoint wrapper. The subclass and its
 * base hold handles to the same native object: the base gets the pointer upcast to its own type,
 * and this class keeps the derived pointer for its own calls. Constructors take point counts or
 * point arrays and, optionally, arrays of tangents and curvatures. Each call passes indexes and
 * vectors straight to native code and rethrows any pending native error afterwards.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.AppDef
{
 public class AppDef_MultiPointConstraint : OCC.AppParCurves.AppParCurves_MultiPoint {
  /// <summary>
  /// This handle is typed as the derived object; the base class keeps a separate upcast handle, and
  /// each side uses only its own.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The upcast gives the base class a pointer of the type its native calls expect, while cPtr
  /// stays stored here for the derived calls.
  /// </summary>
  public AppDef_MultiPointConstraint(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The Parent argument goes to the base, which keeps it only when cMemoryOwn is false.
  /// </summary>
  public AppDef_MultiPointConstraint(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AppDef_MultiPointConstraint obj) {
    // A null wrapper maps to a zero handle, so a null constraint reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppDef_MultiPointConstraint() {
    Dispose();
  }

  /// <summary>
  /// The order matters. With an owning wrapper, swigCMemOwn is set false, the derived object is
  /// deleted and this handle is zeroed. base.Dispose then reads the same protected flag, finds it
  /// false and only zeroes the base handle. This stops a second delete through the upcast pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AppDef_MultiPointConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, this keeps the finalizer from calling Dispose a second time.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public AppDef_MultiPointConstraint() : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both counts go unchecked to the native constructor; any rejection surfaces through the
  /// pending-exception check.
  /// </summary>
  public AppDef_MultiPointConstraint(int NbPoints, int NbPoints2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_1(NbPoints, NbPoints2d), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt tabP) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_2(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(tabP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt2d tabP) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_3(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt tabP, OCC.TColgp.TColgp_Array1OfPnt2d tabP2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_4(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(tabP), OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six arrays are passed in a fixed order: 3D points, 2D points, 3D and 2D tangents, then 3D
  /// and 2D curvatures.
  /// </summary>
  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt tabP, OCC.TColgp.TColgp_Array1OfPnt2d tabP2d, OCC.TColgp.TColgp_Array1OfVec tabVec, OCC.TColgp.TColgp_Array1OfVec2d tabVec2d, OCC.TColgp.TColgp_Array1OfVec tabCur, OCC.TColgp.TColgp_Array1OfVec2d tabCur2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_5(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(tabP), OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), OCC.TColgp.TColgp_Array1OfVec.getCPtr(tabVec), OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d), OCC.TColgp.TColgp_Array1OfVec.getCPtr(tabCur), OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(tabCur2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the same as the six-array form without the curvature arrays.
  /// </summary>
  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt tabP, OCC.TColgp.TColgp_Array1OfPnt2d tabP2d, OCC.TColgp.TColgp_Array1OfVec tabVec, OCC.TColgp.TColgp_Array1OfVec2d tabVec2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_6(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(tabP), OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), OCC.TColgp.TColgp_Array1OfVec.getCPtr(tabVec), OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the 3D-only form, taking points, tangents and curvatures with no 2D data.
  /// </summary>
  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt tabP, OCC.TColgp.TColgp_Array1OfVec tabVec, OCC.TColgp.TColgp_Array1OfVec tabCur) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_7(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(tabP), OCC.TColgp.TColgp_Array1OfVec.getCPtr(tabVec), OCC.TColgp.TColgp_Array1OfVec.getCPtr(tabCur)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt tabP, OCC.TColgp.TColgp_Array1OfVec tabVec) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_8(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(tabP), OCC.TColgp.TColgp_Array1OfVec.getCPtr(tabVec)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the 2D-only form, taking points and tangents with no 3D data.
  /// </summary>
  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt2d tabP2d, OCC.TColgp.TColgp_Array1OfVec2d tabVec2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_9(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(OCC.TColgp.TColgp_Array1OfPnt2d tabP2d, OCC.TColgp.TColgp_Array1OfVec2d tabVec2d, OCC.TColgp.TColgp_Array1OfVec2d tabCur2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_10(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d), OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(tabCur2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index goes to native code unchecked, so a bad index is reported only as a rethrown native
  /// exception.
  /// </summary>
  public void SetTang(int Index, OCC.gp.gp_Vec Tang) {
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetTang(swigCPtr, Index, OCC.gp.gp_Vec.getCPtr(Tang));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Vec Tang(int Index) {
    // The returned vector wrapper owns its pointer and deletes that native vector when it is
    // disposed.
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Tang(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTang2d(int Index, OCC.gp.gp_Vec2d Tang2d) {
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetTang2d(swigCPtr, Index, OCC.gp.gp_Vec2d.getCPtr(Tang2d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Vec2d Tang2d(int Index) {
    // This works like Tang, but for the 2D tangent: the wrapper owns the returned pointer.
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Tang2d(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCurv(int Index, OCC.gp.gp_Vec Curv) {
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetCurv(swigCPtr, Index, OCC.gp.gp_Vec.getCPtr(Curv));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Vec Curv(int Index) {
    // This is the curvature getter; the returned wrapper owns and later deletes the native vector.
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Curv(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCurv2d(int Index, OCC.gp.gp_Vec2d Curv2d) {
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetCurv2d(swigCPtr, Index, OCC.gp.gp_Vec2d.getCPtr(Curv2d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Vec2d Curv2d(int Index) {
    // This is the 2D curvature getter, with the same ownership as Curv.
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Curv2d(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsTangencyPoint() {
    // The answer comes entirely from the native object's state; nothing is cached here.
    bool ret = OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_IsTangencyPoint(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCurvaturePoint() {
    // The answer is read fresh from native code on each call, so it reflects any earlier SetCurv
    // or SetCurv2d.
    bool ret = OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_IsCurvaturePoint(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
