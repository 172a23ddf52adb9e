/*
 * Wraps a native surface-customization object. A Geom_Surface is bound to it either at
 * construction or later through Init, and the object is then asked for analytical or periodic
 * replacements of that surface. The conversions take no surface argument, so they work on whatever
 * the native object currently holds. Each returns a new owning Geom_Surface wrapper. Every call
 * passes swigCPtr first and rethrows any pending native exception.
 */
namespace OCC.ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_Surface : IDisposable {
  /// <summary>
  /// Native object that holds the bound surface between calls. It is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeCustom_Surface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public ShapeCustom_Surface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only when this wrapper does not own the pointer.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(ShapeCustom_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeCustom_Surface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A second Dispose sees the zero handle and does nothing more.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first ensures the native delete happens at most once.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native object with no surface. Init supplies one later.
  /// </summary>
  public ShapeCustom_Surface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Surface__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binds S at creation through a separate native constructor.
  /// </summary>
  public ShapeCustom_Surface(OCC.Geom.Geom_Surface S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Surface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds the existing native object to S without creating a new wrapper.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments, so the returned double depends only on the state of the native object
  /// after earlier calls.
  /// </summary>
  public double Gap() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_Gap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes tol and substitute through unchanged and wraps the result as an owning Geom_Surface.
  /// </summary>
  public OCC.Geom.Geom_Surface ConvertToAnalytical(double tol, bool substitute) {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_ConvertToAnalytical(swigCPtr, tol, substitute), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Surface ConvertToPeriodic(bool substitute, double preci) {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_ConvertToPeriodic__SWIG_0(swigCPtr, substitute, preci), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without preci, which calls its own native entry point.
  /// </summary>
  public OCC.Geom.Geom_Surface ConvertToPeriodic(bool substitute) {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_ConvertToPeriodic__SWIG_1(swigCPtr, substitute), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
