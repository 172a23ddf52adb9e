/*
 * Wraps a native curve–surface intersector. Each Perform overload sends a curve adaptor and a
 * surface adaptor to its own native overload, and some overloads also send a polygon, a polyhedron
 * and a bound-sort box. The outcome is then read through the accessors inherited from
 * IntCurveSurface_Intersection, which reach the same native object through an upcast pointer.
 * Disposal tears down both handles: this class deletes the native object, and the base only clears
 * its own handle.
 */
namespace OCC.IntCurveSurface {
using System;
using System.Runtime.InteropServices;

public class IntCurveSurface_HInter : IntCurveSurface_Intersection {
  /// <summary>
  /// This handle is used for the Perform calls. The base keeps a separately upcast pointer to the
  /// same native object, so Dispose has to clear both.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast converts it to the base type, while this
  /// class keeps the raw pointer for its own calls.
  /// </summary>
  public IntCurveSurface_HInter(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This works like the two-argument constructor, except that the base stores Parent when
  /// cMemoryOwn is false.
  /// </summary>
  public IntCurveSurface_HInter(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntCurveSurface_HInter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper is collected without an explicit Dispose, this still deletes an owned native
  /// intersector.
  /// </summary>
  ~IntCurveSurface_HInter() {
    Dispose();
  }

  public override void Dispose() {
    // Only this class deletes the native object. Because swigCMemOwn is cleared before
    // base.Dispose runs, the base finds no ownership and just zeroes its handle instead of
    // throwing. A second call sees a zero handle, skips the delete, and the base does the same.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntCurveSurface_HInter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native intersector that this wrapper owns. Any exception the native constructor
  /// leaves pending is rethrown here.
  /// </summary>
  public IntCurveSurface_HInter() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_HInter(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.Adaptor3d.Adaptor3d_Curve Curve, OCC.Adaptor3d.Adaptor3d_Surface Surface) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), OCC.Standard.Standard_Transient.getCPtr(Surface));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.Adaptor3d.Adaptor3d_Curve Curve, IntCurveSurface_ThePolygonOfHInter Polygon, OCC.Adaptor3d.Adaptor3d_Surface Surface) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), IntCurveSurface_ThePolygonOfHInter.getCPtr(Polygon), OCC.Standard.Standard_Transient.getCPtr(Surface));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.Adaptor3d.Adaptor3d_Curve Curve, IntCurveSurface_ThePolygonOfHInter ThePolygon, OCC.Adaptor3d.Adaptor3d_Surface Surface, IntCurveSurface_ThePolyhedronOfHInter Polyhedron) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), IntCurveSurface_ThePolygonOfHInter.getCPtr(ThePolygon), OCC.Standard.Standard_Transient.getCPtr(Surface), IntCurveSurface_ThePolyhedronOfHInter.getCPtr(Polyhedron));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BndBSB is passed by ref but is never reassigned. Only the native object it already wraps is
  /// handed on.
  /// </summary>
  public void Perform(OCC.Adaptor3d.Adaptor3d_Curve Curve, IntCurveSurface_ThePolygonOfHInter ThePolygon, OCC.Adaptor3d.Adaptor3d_Surface Surface, IntCurveSurface_ThePolyhedronOfHInter Polyhedron, ref OCC.Bnd.Bnd_BoundSortBox BndBSB) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), IntCurveSurface_ThePolygonOfHInter.getCPtr(ThePolygon), OCC.Standard.Standard_Transient.getCPtr(Surface), IntCurveSurface_ThePolyhedronOfHInter.getCPtr(Polyhedron), OCC.Bnd.Bnd_BoundSortBox.getCPtr(BndBSB));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.Adaptor3d.Adaptor3d_Curve Curve, OCC.Adaptor3d.Adaptor3d_Surface Surface, IntCurveSurface_ThePolyhedronOfHInter Polyhedron) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), OCC.Standard.Standard_Transient.getCPtr(Surface), IntCurveSurface_ThePolyhedronOfHInter.getCPtr(Polyhedron));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
