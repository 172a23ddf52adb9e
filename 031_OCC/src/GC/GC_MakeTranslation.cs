/*
 * Wraps a native translation builder. A constructor creates the native object from a vector or
 * from two points, and Value returns the resulting Geom_Transformation as a new owning wrapper.
 * The native pointer sits in swigCPtr and is deleted on Dispose or finalization only when
 * swigCMemOwn is set. Every native call is followed by a check that rethrows any exception the
 * native side left pending.
 */
namespace OCC.GC {

using System;
using System.Runtime.InteropServices;

public class GC_MakeTranslation : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable until each
  /// native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public GC_MakeTranslation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GC_MakeTranslation(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(GC_MakeTranslation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_MakeTranslation() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GC_MakeTranslation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Inside namespace OCC.GC the bare name GC would bind to that namespace, so System.GC is
      // spelled out.
      System.GC.SuppressFinalize(this);
    }
  }

  public GC_MakeTranslation(OCC.gp.gp_Vec Vect) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeTranslation__SWIG_0(OCC.gp.gp_Vec.getCPtr(Vect)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeTranslation(OCC.gp.gp_Pnt Point1, OCC.gp.gp_Pnt Point2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeTranslation__SWIG_1(OCC.gp.gp_Pnt.getCPtr(Point1), OCC.gp.gp_Pnt.getCPtr(Point2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom.Geom_Transformation Value() {
    OCC.Geom.Geom_Transformation ret = new OCC.Geom.Geom_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeTranslation_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
