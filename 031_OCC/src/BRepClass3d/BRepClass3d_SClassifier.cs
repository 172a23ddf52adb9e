/*
 * Wraps a native point-in-solid classifier behind a managed handle. A constructor or Perform
 * passes a solid explorer, a point and a tolerance to native code. PerformInfinitePoint takes no
 * point. Rejected, State, IsOnAFace and Face then read back the stored result. After every native
 * call the wrapper checks for an exception the native layer left pending and rethrows it. Each
 * wrapper records whether it owns the native object, and Dispose or the finalizer deletes an owned
 * object at most once.
 */
namespace OCC.BRepClass3d {

using System;
using System.Runtime.InteropServices;

public class BRepClass3d_SClassifier : global::System.IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef, which keeps this wrapper reachable for the length
  /// of each native call. Dispose sets it to zero, and that zero handle is what later calls see.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. A wrapper built with false only borrows
  /// it, and Dispose then just forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepClass3d_SClassifier(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepClass3d_SClassifier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only a borrowing wrapper keeps Parent. Holding that reference stops the owning object from
    // being collected while this view into its memory is still in use.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepClass3d_SClassifier obj) {
    // A null wrapper maps to a zero handle, so a missing argument reaches native code as a null
    // pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepClass3d_SClassifier()  {
    // The finalizer reuses Dispose. For a wrapper that was already disposed, the zero-handle check
    // makes this call do nothing.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises an explicit Dispose with the finalizer thread, so the check and the
    // delete cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {

        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose cannot free the object
          // twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepClass3d_SClassifier(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once the native side is released, finalization is switched off.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public BRepClass3d_SClassifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepClass3d_SClassifier__SWIG_0(), true) {
    // Native code reports failure by leaving a pending exception instead of throwing across the
    // boundary. This check rethrows it as a managed exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepClass3d_SClassifier(ref BRepClass3d_SolidExplorer S, OCC.gp.gp_Pnt P, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepClass3d_SClassifier__SWIG_1(BRepClass3d_SolidExplorer.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P), Tol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ref BRepClass3d_SolidExplorer S, OCC.gp.gp_Pnt P, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SClassifier_Perform(swigCPtr, BRepClass3d_SolidExplorer.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PerformInfinitePoint(ref BRepClass3d_SolidExplorer S, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SClassifier_PerformInfinitePoint(swigCPtr, BRepClass3d_SolidExplorer.getCPtr(S), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Rejected() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SClassifier_Rejected(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopAbs.TopAbs_State State() {
    // The native state arrives as an integer and is cast directly to TopAbs_State.
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SClassifier_State(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOnAFace() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SClassifier_IsOnAFace(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face Face() {
    // The face is wrapped with ownership true, so disposing the returned face frees its own native
    // copy apart from this classifier.
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepClass3d_SClassifier_Face(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
