/*
 * Wraps a native pick-result object behind a handle so managed code can read and set its depth,
 * distance to geometry centre, picked point and surface normal. Each native call is followed by a
 * pending-exception check that rethrows native errors as managed exceptions. Ownership of the
 * native memory is tracked per wrapper: Dispose (or the finalizer) deletes it only when this
 * wrapper owns it. CRef lets callers pick between sharing a wrapper and getting an independent
 * native copy.
 */
namespace OCC.SelectBasics {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// the class represents the stored result of a given ray picked
/// it is used to sort picked result according to the distance to the
/// viewer (eye).
/// </summary>
public class SelectBasics_PickResult : IDisposable {
  /// <summary>
  /// Native pointer; reset to a zero handle after disposal, so later calls pass a null pointer to
  /// the native side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// True when this wrapper must delete the native object; false for borrowed memory.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Holds a managed reference to the owning object so it stays reachable while this wrapper
  /// borrows its memory.
  /// </summary>
  protected object swigParent;

  public SelectBasics_PickResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only for non-owning wrappers, because an owning wrapper does not depend on
  /// another object's lifetime.
  /// </summary>
  public SelectBasics_PickResult(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(SelectBasics_PickResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SelectBasics_PickResult() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises an explicit Dispose with the finalizer call on the same object.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deletion, so a repeated Dispose cannot free the native
          // object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_SelectBasics_PickResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This sits outside the handle check, so even a non-owning or already-cleared wrapper is
      // removed from the finalizer queue.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Either argument may be null and is then passed as a null pointer; the result is a new owning
  /// wrapper around whatever the native Min returns.
  /// </summary>
  public static SelectBasics_PickResult Min(SelectBasics_PickResult thePickResult1, SelectBasics_PickResult thePickResult2) {
    SelectBasics_PickResult ret = new SelectBasics_PickResult(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_Min(SelectBasics_PickResult.getCPtr(thePickResult1), SelectBasics_PickResult.getCPtr(thePickResult2)), true);
    // Every wrapper method repeats this check after the native call so native errors surface as
    // managed exceptions.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empty constructor
  /// </summary>
  public SelectBasics_PickResult() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectBasics_PickResult__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Custom constructor
  /// </summary>
  public SelectBasics_PickResult(double theDepth, double theDistToCenter, OCC.gp.gp_Pnt theObjPickedPnt) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectBasics_PickResult__SWIG_1(theDepth, theDistToCenter, OCC.gp.gp_Pnt.getCPtr(theObjPickedPnt)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Return true if pick result has depth different
  /// from positive infinity.
  /// </summary>
  public bool IsValid() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_IsValid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setup undefined depth for this pick result.
  /// </summary>
  public void Invalidate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_Invalidate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Depth() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_Depth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepth(double theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_SetDepth(swigCPtr, theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Return TRUE if the point is 3D.
  /// </summary>
  public bool HasPickedPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_HasPickedPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt PickedPoint() {
    // The returned point is owning (true), so disposing it does not affect this pick result.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_PickedPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPickedPoint(OCC.gp.gp_Pnt theObjPickedPnt) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_SetPickedPoint(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theObjPickedPnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double DistToGeomCenter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_DistToGeomCenter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDistToGeomCenter(double theDistToCenter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_SetDistToGeomCenter(swigCPtr, theDistToCenter);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Vec3 SurfaceNormal() {
    // Unlike PickedPoint, the vector is created non-owning (false) with this object as parent, so
    // it refers to memory inside this pick result rather than to a copy.
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_SurfaceNormal(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setup the normal at detected point.
  /// </summary>
  public void SetSurfaceNormal(OCC.Graphic3d.Graphic3d_Vec3 theNormal) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_SetSurfaceNormal__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theNormal));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setup the normal at detected point.
  /// </summary>
  public void SetSurfaceNormal(OCC.gp.gp_Vec theNormal) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_SetSurfaceNormal__SWIG_1(swigCPtr, OCC.gp.gp_Vec.getCPtr(theNormal));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Return copy of this pick result.
  /// </summary>
  public SelectBasics_PickResult MakeCopy() {
    // The copy is a separate owning wrapper whose native object is freed independently of this
    // one.
    SelectBasics_PickResult ret = new SelectBasics_PickResult(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_PickResult_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an existing pick result so a caller can choose between sharing it (AsReference) and
  /// taking a detached copy (AsCopy).
  /// </summary>
  public struct CRef
  {
      public SelectBasics_PickResult Ptr;
      public CRef(SelectBasics_PickResult ptr)
      {
          Ptr = ptr;
      }
      public SelectBasics_PickResult AsReference()
      {
          return Ptr;
      }
      /// <summary>
      /// Ptr must be non-null, or the call throws NullReferenceException; the result shares no
      /// native memory with Ptr.
      /// </summary>
      public SelectBasics_PickResult AsCopy()
      {
          return Ptr.MakeCopy();
      }
  }

}

}
