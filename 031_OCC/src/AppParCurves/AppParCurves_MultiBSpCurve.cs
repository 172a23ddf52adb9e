/*
 * Wraps a native AppParCurves_MultiBSpCurve, a subclass of AppParCurves_MultiCurve, adding knot
 * and multiplicity arrays to the inherited wrapper. Each instance carries two handles. The base
 * class keeps the pointer upcast through AppParCurves_MultiBSpCurve_SWIGUpcast, while swigCPtr
 * here keeps the derived pointer used by every call in this class. Getters return non-owning array
 * wrappers tied to this curve, and setters pass array handles to the native side. The Value, D1
 * and D2 overrides forward to native evaluation with 3D or 2D output objects. Dispose deletes
 * through the derived type and then lets the base wrapper clear its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.AppParCurves {

public class AppParCurves_MultiBSpCurve : AppParCurves_MultiCurve {
  /// <summary>
  /// This handle is separate from the base class's private one: it holds the derived pointer, while
  /// the base holds the upcast pointer. Dispose zeroes both.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before the base stores it, so base-class calls receive a pointer of
  /// their own type. The ownership flag and parent stay in the base fields.
  /// </summary>
  public AppParCurves_MultiBSpCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public AppParCurves_MultiBSpCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AppParCurves_MultiBSpCurve obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_MultiBSpCurve() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived delete function and clears the inherited swigCMemOwn first. When
  /// base.Dispose runs, it finds ownership false and only zeroes its own handle, instead of
  /// deleting the same object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiBSpCurve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor claims ownership of the new native curve and rethrows pending native
  /// exceptions. NbPol goes through unchanged.
  /// </summary>
  public AppParCurves_MultiBSpCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiBSpCurve(int NbPol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_1(NbPol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// tabMU, Knots and Mults are passed as handles. The resulting curve is a separate native object
  /// owned by this wrapper, and the arguments remain owned by their own wrappers.
  /// </summary>
  public AppParCurves_MultiBSpCurve(AppParCurves_Array1OfMultiPoint tabMU, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_2(AppParCurves_Array1OfMultiPoint.getCPtr(tabMU), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SC is passed through its MultiCurve handle. The new curve is owned here, while SC stays with
  /// its own wrapper.
  /// </summary>
  public AppParCurves_MultiBSpCurve(AppParCurves_MultiCurve SC, OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_3(AppParCurves_MultiCurve.getCPtr(SC), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the array's handle crosses over, so a null theKnots arrives as a zero pointer. The same
  /// holds for SetMultiplicities.
  /// </summary>
  public void SetKnots(OCC.TColStd.TColStd_Array1OfReal theKnots) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SetKnots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(theKnots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMultiplicities(OCC.TColStd.TColStd_Array1OfInteger theMults) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SetMultiplicities(swigCPtr, OCC.TColStd.TColStd_Array1OfInteger.getCPtr(theMults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Knots and Multiplicities return non-owning wrappers with this curve as parent. Disposing them
  /// never deletes native data, but disposing the curve deletes it regardless of them.
  /// </summary>
  public OCC.TColStd.TColStd_Array1OfReal Knots() {
    OCC.TColStd.TColStd_Array1OfReal ret = new OCC.TColStd.TColStd_Array1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Knots(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_Array1OfInteger Multiplicities() {
    OCC.TColStd.TColStd_Array1OfInteger ret = new OCC.TColStd.TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Multiplicities(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pt is passed by its handle and never reassigned, so ref changes nothing on the managed side.
  /// Any result reaches the caller through the native object behind Pt, which therefore has to be
  /// an existing gp_Pnt.
  /// </summary>
  public override void Value(int CuIndex, double U, ref OCC.gp.gp_Pnt Pt) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Value__SWIG_0(swigCPtr, CuIndex, U, OCC.gp.gp_Pnt.getCPtr(Pt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D overload follows the same path with a gp_Pnt2d. CuIndex and U go through unchanged, and
  /// native failures come back through the pending-exception check.
  /// </summary>
  public override void Value(int CuIndex, double U, ref OCC.gp.gp_Pnt2d Pt) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Value__SWIG_1(swigCPtr, CuIndex, U, OCC.gp.gp_Pnt2d.getCPtr(Pt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 and D2 handle the point and the vectors the same way. Every output argument travels as a
  /// handle, so each must be a constructed instance, because a null one becomes a zero pointer.
  /// </summary>
  public override void D1(int CuIndex, double U, ref OCC.gp.gp_Pnt Pt, ref OCC.gp.gp_Vec V1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D1__SWIG_0(swigCPtr, CuIndex, U, OCC.gp.gp_Pnt.getCPtr(Pt), OCC.gp.gp_Vec.getCPtr(V1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(int CuIndex, double U, ref OCC.gp.gp_Pnt2d Pt, ref OCC.gp.gp_Vec2d V1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D1__SWIG_1(swigCPtr, CuIndex, U, OCC.gp.gp_Pnt2d.getCPtr(Pt), OCC.gp.gp_Vec2d.getCPtr(V1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(int CuIndex, double U, ref OCC.gp.gp_Pnt Pt, ref OCC.gp.gp_Vec V1, ref OCC.gp.gp_Vec V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D2__SWIG_0(swigCPtr, CuIndex, U, OCC.gp.gp_Pnt.getCPtr(Pt), OCC.gp.gp_Vec.getCPtr(V1), OCC.gp.gp_Vec.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(int CuIndex, double U, ref OCC.gp.gp_Pnt2d Pt, ref OCC.gp.gp_Vec2d V1, ref OCC.gp.gp_Vec2d V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D2__SWIG_1(swigCPtr, CuIndex, U, OCC.gp.gp_Pnt2d.getCPtr(Pt), OCC.gp.gp_Vec2d.getCPtr(V1), OCC.gp.gp_Vec2d.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
