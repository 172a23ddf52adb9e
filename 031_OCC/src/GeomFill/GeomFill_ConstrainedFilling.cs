/*
 * Wraps a native constrained-filling object behind a handle and forwards each call to the native
 * layer. A constructor either creates the native object or adopts an existing pointer. Init
 * supplies three or four boundaries, and the other methods pass the same handle plus their
 * arguments. After every native call, a pending native exception is checked and rethrown in .NET.
 * Dispose deletes the native object only when this wrapper owns it, and the finalizer goes through
 * the same path.
 */
namespace OCC.GeomFill {

using System;
using System.Runtime.InteropServices;

public class GeomFill_ConstrainedFilling : IDisposable {
  /// <summary>
  /// Native pointer used by every call; it is set to zero by Dispose, and getCPtr hands it to other
  /// wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public GeomFill_ConstrainedFilling(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomFill_ConstrainedFilling(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only for a borrowed pointer; holding it keeps that object reachable for as
    // long as this wrapper is.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed as a native argument.
  /// </summary>
  public static HandleRef getCPtr(GeomFill_ConstrainedFilling obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer takes the same path as an explicit Dispose.
  /// </summary>
  ~GeomFill_ConstrainedFilling() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this serialises a user Dispose with the finalizer's; after the first run the
    // handle is zero, so a later run only suppresses finalization.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomFill_ConstrainedFilling(swigCPtr);
        }
        // Zeroed even when not owned, so later calls see an empty handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native object and takes ownership (true), so Dispose will delete it; the check
  /// after it turns a recorded native exception into a .NET throw.
  /// </summary>
  public GeomFill_ConstrainedFilling(int MaxDeg, int MaxSeg) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomFill_ConstrainedFilling(MaxDeg, MaxSeg), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Boundaries are passed as their transient handles, and a null boundary becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  public void Init(GeomFill_Boundary B1, GeomFill_Boundary B2, GeomFill_Boundary B3, bool NoCheck) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(B1), OCC.Standard.Standard_Transient.getCPtr(B2), OCC.Standard.Standard_Transient.getCPtr(B3), NoCheck);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without NoCheck this calls a separate native entry point, so no check flag is sent from .NET.
  /// </summary>
  public void Init(GeomFill_Boundary B1, GeomFill_Boundary B2, GeomFill_Boundary B3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(B1), OCC.Standard.Standard_Transient.getCPtr(B2), OCC.Standard.Standard_Transient.getCPtr(B3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four-boundary form; the same handle conversion applies to B4.
  /// </summary>
  public void Init(GeomFill_Boundary B1, GeomFill_Boundary B2, GeomFill_Boundary B3, GeomFill_Boundary B4, bool NoCheck) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(B1), OCC.Standard.Standard_Transient.getCPtr(B2), OCC.Standard.Standard_Transient.getCPtr(B3), OCC.Standard.Standard_Transient.getCPtr(B4), NoCheck);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(GeomFill_Boundary B1, GeomFill_Boundary B2, GeomFill_Boundary B3, GeomFill_Boundary B4) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(B1), OCC.Standard.Standard_Transient.getCPtr(B2), OCC.Standard.Standard_Transient.getCPtr(B3), OCC.Standard.Standard_Transient.getCPtr(B4));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDomain(double l, GeomFill_BoundWithSurf B) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_SetDomain(swigCPtr, l, OCC.Standard.Standard_Transient.getCPtr(B));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReBuild() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_ReBuild(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomFill_Boundary Boundary(int I) {
    // The returned pointer is wrapped with ownership true, so each call yields a separate wrapper
    // that disposes its own handle.
    GeomFill_Boundary ret = new GeomFill_Boundary(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_Boundary(swigCPtr, I), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_BSplineSurface Surface() {
    // Like Boundary, each call builds a new owning wrapper around the native result.
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_Surface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Result is passed by reference and written by the native call; the int return value comes back
  /// unchanged.
  /// </summary>
  public int Eval(double W, int Ord, ref double Result) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_Eval(swigCPtr, W, Ord, ref Result);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing to .NET; only a native exception surfaces, through the pending check.
  /// </summary>
  public void CheckCoonsAlgPatch(int I) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_CheckCoonsAlgPatch(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CheckTgteField(int I) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_CheckTgteField(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CheckApprox(int I) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_CheckApprox(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CheckResult(int I) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_ConstrainedFilling_CheckResult(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
