/*
 * Wraps a native shape intersector in a disposable class that holds the native pointer in a
 * HandleRef and records whether it owns it. The expected order is to construct, Load a shape with
 * a tolerance, run Perform or PerformNearest, optionally call SortResult, then read IsDone, NbPnt
 * and the indexed accessors. Each call passes swigCPtr to a P/Invoke entry point and rethrows any
 * exception the native side left pending. Dispose, run directly or from the finalizer, deletes the
 * native object only when this wrapper owns it.
 */
namespace OCC.IntCurvesFace {

    using System;
    using System.Runtime.InteropServices;

    
    public class IntCurvesFace_ShapeIntersector : IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable until each P/Invoke call returns, so the
        /// finalizer cannot free the native object while a call is using it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True means Dispose must delete the native object. It is cleared before the delete so a
        /// second Dispose cannot delete it twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owner of borrowed native memory so that owner is not collected while this
        /// wrapper still points into it.
        /// </summary>
        protected object swigParent;

        public IntCurvesFace_ShapeIntersector(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is kept only when cMemoryOwn is false; an owning wrapper needs no parent kept
        /// alive.
        /// </summary>
        public IntCurvesFace_ShapeIntersector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// the call failing in managed code.
        /// </summary>
        public static HandleRef getCPtr(IntCurvesFace_ShapeIntersector obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IntCurvesFace_ShapeIntersector() {
            Dispose();
        }

        /// <summary>
        /// Runs under a lock on this object. Example: on the first call the handle is non-zero and
        /// owned, so the native delete runs and the handle is reset to zero. On a second call the
        /// zero check skips everything, and SuppressFinalize stops the finalizer from repeating the
        /// work.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntCurvesFace_ShapeIntersector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

  /// <summary>
  /// Creates a new native object owned by this wrapper; Load must follow before anything can be
  /// intersected.
  /// </summary>
  public IntCurvesFace_ShapeIntersector() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurvesFace_ShapeIntersector(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sh is passed as its native handle and Tol unchanged. Results from an earlier Perform are not
  /// cleared in managed code.
  /// </summary>
  public void Load(OCC.TopoDS.TopoDS_Shape Sh, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_Load(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Sh), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.gp.gp_Lin L, double PInf, double PSup) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_Perform__SWIG_0(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), PInf, PSup);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same arguments as the line form of Perform but goes to a separate native entry
  /// point, so how its results differ is decided natively.
  /// </summary>
  public void PerformNearest(OCC.gp.gp_Lin L, double PInf, double PSup) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_PerformNearest(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), PInf, PSup);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.Adaptor3d.Adaptor3d_Curve HCu, double PInf, double PSup) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(HCu), PInf, PSup);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPnt() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_NbPnt(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UParameter(int I) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_UParameter(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VParameter(int I) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_VParameter(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double WParameter(int I) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_WParameter(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Pnt(int I) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_Pnt(swigCPtr, I), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntCurveSurface.IntCurveSurface_TransitionOnCurve Transition(int I) {
    OCC.IntCurveSurface.IntCurveSurface_TransitionOnCurve ret = (OCC.IntCurveSurface.IntCurveSurface_TransitionOnCurve)OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_Transition(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopAbs.TopAbs_State State(int I) {
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_State(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the single-face intersector, Face takes the result index, since a loaded shape can hold
  /// several faces. The returned wrapper owns its native face.
  /// </summary>
  public OCC.TopoDS.TopoDS_Face Face(int I) {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_Face(swigCPtr, I), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// It takes no arguments and returns nothing, so any effect is on the native object's stored
  /// results, which the indexed accessors read.
  /// </summary>
  public void SortResult() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_ShapeIntersector_SortResult(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    }

}
