/*
 * Searches a TopoDS shape for a plane. A constructor or Init takes the shape and an optional
 * tolerance Tol, Found returns the native bool, and Plane returns the native plane in a new
 * wrapper. Init runs on the same native finder the constructor created, so one instance can be
 * pointed at further shapes. Plane forwards to the native side without consulting Found, so the
 * order of calls is left to the caller.
 */
namespace OCC.BRepBuilderAPI {
using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_FindPlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepBuilderAPI_FindPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBuilderAPI_FindPlane(IntPtr cPtr, bool cMemoryOwn, object Parent ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper keeps Parent, which holds the owning object reachable for as long
    // as this wrapper is.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepBuilderAPI_FindPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_FindPlane() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_FindPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Creates an owning native finder without a shape argument; Init supplies the shape later.
  /// </summary>
  public BRepBuilderAPI_FindPlane() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_FindPlane__SWIG_0(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both the shape and Tol to the native constructor; the one-argument overload below uses
  /// a separate native constructor that takes no tolerance.
  /// </summary>
  public BRepBuilderAPI_FindPlane( OCC.TopoDS.TopoDS_Shape  S,  double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_FindPlane__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tol), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_FindPlane( OCC.TopoDS.TopoDS_Shape  S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_FindPlane__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the new shape and Tol to the existing native finder; no new native object is allocated.
  /// </summary>
  public void Init( OCC.TopoDS.TopoDS_Shape  S,  double Tol){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_FindPlane_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Tol);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument Init, but calls the native overload that takes no tolerance.
  /// </summary>
  public void Init( OCC.TopoDS.TopoDS_Shape  S){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_FindPlane_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag as it stands at this call; no managed state is kept about earlier
  /// searches.
  /// </summary>
  public bool Found() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_FindPlane_Found(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Plane Plane() {
    // The plane wrapper is created with cMemoryOwn true and no parent, so its lifetime is separate
    // from this finder's wrapper.
    OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_FindPlane_Plane(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
