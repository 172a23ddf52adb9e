/*
 * Wraps a native object that holds principal properties (moments, axes of inertia, radii of
 * gyration and symmetry checks) and manages its lifetime directly. Every query passes the stored
 * pointer to a native call and rethrows any exception the native side left pending. Vector results
 * are returned as new owning wrappers. Scalar results are written into the caller's ref variables.
 * MakeCopy and the nested CRef struct let callers choose between sharing this wrapper and holding
 * an independent native copy.
 */
using System;

namespace OCC.GProp {

public class GProp_PrincipalProps : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native object. Dispose clears it before the delete, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds Parent only for non-owning wrappers, keeping that object reachable while the borrowed
  /// pointer is in use.
  /// </summary>
  protected object swigParent;

  public GProp_PrincipalProps(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public GProp_PrincipalProps(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GProp_PrincipalProps obj) {
    return obj != null ? obj.swigCPtr : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~GProp_PrincipalProps() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance serializes an explicit Dispose with the finalizer. After the first
  /// call the handle is zero, so later calls only repeat SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GProp_PrincipalProps(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native object with default contents and takes ownership of it.
  /// </summary>
  public GProp_PrincipalProps() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GProp_PrincipalProps(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasSymmetryAxis() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryAxis__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aTol is passed straight through. The overload without it uses whatever default tolerance the
  /// native side applies.
  /// </summary>
  public bool HasSymmetryAxis(double aTol) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryAxis__SWIG_1(swigCPtr, aTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasSymmetryPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryPoint__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasSymmetryPoint(double aTol) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryPoint__SWIG_1(swigCPtr, aTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three values are passed by reference to the native call, and C# requires them to be
  /// assigned before the call. If the pending-exception check throws, the caller's variables may
  /// already have been changed.
  /// </summary>
  public void Moments(ref double Ixx, ref double Iyy, ref double Izz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_Moments(swigCPtr, ref Ixx, ref Iyy, ref Izz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning gp_Vec, so repeated calls yield separate objects that the
  /// caller must dispose.
  /// </summary>
  public OCC.gp.gp_Vec FirstAxisOfInertia() {
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_FirstAxisOfInertia(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Vec SecondAxisOfInertia() {
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_SecondAxisOfInertia(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Vec ThirdAxisOfInertia() {
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_ThirdAxisOfInertia(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ref pattern as Moments, with three outputs written through references to the
  /// caller's variables.
  /// </summary>
  public void RadiusOfGyration(ref double Rxx, ref double Ryy, ref double Rzz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_RadiusOfGyration(swigCPtr, ref Rxx, ref Ryy, ref Rzz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer from the native copy call with ownership. The copy's lifetime is independent
  /// of this wrapper, and disposing one does not free the other.
  /// </summary>
  public GProp_PrincipalProps MakeCopy() {
    GProp_PrincipalProps ret = new GProp_PrincipalProps(OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Pairs a wrapper with a choice of access. AsReference shares the same managed object, and AsCopy
/// produces an independent native duplicate.
/// </summary>
public struct CRef {
  public CRef(GProp_PrincipalProps ptr) { Ptr = ptr; }
  public GProp_PrincipalProps Ptr;
  /// <summary>
  /// Returns the wrapper itself, so disposing the result also disposes the original.
  /// </summary>
  public GProp_PrincipalProps AsReference() { return Ptr; }
  /// <summary>
  /// Calls MakeCopy on each use, creating a fresh native object every time. If Ptr is null the call
  /// throws NullReferenceException.
  /// </summary>
  public GProp_PrincipalProps AsCopy() { return Ptr.MakeCopy(); }
}
 
}

}
