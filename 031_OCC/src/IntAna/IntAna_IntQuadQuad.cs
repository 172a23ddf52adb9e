namespace OCC.IntAna {
using System;
using System.Runtime.InteropServices;
/**
 * Algorithm to compute the intersection curve between
 * two quadrics:
 * CYLINDER - QUADRIC
 * CONIC - QUADRIC
 * SPHERE - QUADRIC
 * Equations used are in the local coordinate system
 * of the second quadric.
 */
public class IntAna_IntQuadQuad : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  protected object swigParent;

  public IntAna_IntQuadQuad(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Ownership flag decides whether Dispose deletes the native object or only drops the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }
  public IntAna_IntQuadQuad(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed pointer keeps its parent alive so the native memory it points into is not
    // released first.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(IntAna_IntQuadQuad obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntAna_IntQuadQuad() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
       if (swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose or a later finalizer run cannot free
          // the object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntAna_IntQuadQuad(swigCPtr);
        }
        // Zeroing the handle makes every later call on a disposed instance pass a zero pointer to
        // native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including for non-owned pointers, so the finalizer never runs after
      // an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

/**
 *  Empty constructor. Use Perform for calculation.
 */
  public IntAna_IntQuadQuad() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntQuadQuad__SWIG_0(), true) {
    // Pending native exceptions are rethrown after the call, because they cannot cross the native
    // boundary directly.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 *  Intersection between a cylinder C and a quadric Q.
 */
  public IntAna_IntQuadQuad(OCC.gp.gp_Cylinder C, IntAna_Quadric Q, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntQuadQuad__SWIG_1(OCC.gp.gp_Cylinder.getCPtr(C), IntAna_Quadric.getCPtr(Q), Tol), true) {
    // Tol is passed through unchanged to the native solver.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 *  Intersection between a cone C and a quadric Q.
 */
  public IntAna_IntQuadQuad(OCC.gp.gp_Cone C, IntAna_Quadric Q, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntQuadQuad__SWIG_2(OCC.gp.gp_Cone.getCPtr(C), IntAna_Quadric.getCPtr(Q), Tol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Intersection Cylinder - Quadric.
 */
  public void Perform(OCC.gp.gp_Cylinder C, IntAna_Quadric Q, double Tol) {
    // Perform reuses this native object, so the results of an earlier Perform are replaced.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_Perform__SWIG_0(swigCPtr, OCC.gp.gp_Cylinder.getCPtr(C), IntAna_Quadric.getCPtr(Q), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Intersection Cone - Quadric.
 */
  public void Perform(OCC.gp.gp_Cone C, IntAna_Quadric Q, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_Perform__SWIG_1(swigCPtr, OCC.gp.gp_Cone.getCPtr(C), IntAna_Quadric.getCPtr(Q), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 *  Returns true if the intersection is done.
 */
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 *  Returns the resuts empty;
 * is empty if one elmnet is an infinitne plane.
 */
  public bool IdenticalElements() {
    // Check this before reading curves or points, since a result with identical elements is
    // reported as empty.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_IdenticalElements(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 *  Returns the number of intersection curves.
 * Throws StdFail_NotDone if IsDone() False.
 */
  public int NbCurve() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_NbCurve(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 *  Returns the Nth curve.
 */
  public IntAna_Curve Curve(int N) {
    // Each call wraps a newly returned native curve as owned, so repeated calls give distinct
    // objects that each need disposing.
    IntAna_Curve ret = new IntAna_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_Curve(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the number of isoloted Points.
 * Throws StdFail_NotDone if IsDone() False.
 */
  public int NbPnt() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_NbPnt(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 *  Returns the isolated Point number.
 *  Throws StdFail_NotDone if IsDone() False.
 */
  public OCC.gp.gp_Pnt Point(int N) {
    // Returned point is owned by the new wrapper, independent of this algorithm object.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_Point(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the parameters On the surface of the N-th isolated
 * point or the N-th point of the curve.
 * @param[in] N point index
 * @param[out] U1, U2 point parameters
 */
  public void Parameters(int N, ref double U1, ref double U2) {
    // U1 and U2 receive the surface parameters; their incoming values are not read here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_Parameters(swigCPtr, N, ref U1, ref U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasNextCurve is asked before NextCurve so that NextCurve is only called for a curve that has a
  /// successor.
  /// </summary>
  public bool HasNextCurve(int I) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_HasNextCurve(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NextCurve(int I, ref bool theOpposite) {
    // theOpposite is set by native code to report whether the linked curve runs in the opposite
    // direction.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_NextCurve(swigCPtr, I, ref theOpposite);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HasPreviousCurve is asked before PreviousCurve so that PreviousCurve is only called for a
  /// curve that has a predecessor.
  /// </summary>
  public bool HasPreviousCurve(int I) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_HasPreviousCurve(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int PreviousCurve(int I, ref bool theOpposite) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_PreviousCurve(swigCPtr, I, ref theOpposite);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntAna_IntQuadQuad MakeCopy() {
    // The copy owns its native object and is disposed independently of this instance.
    IntAna_IntQuadQuad ret = new IntAna_IntQuadQuad(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntQuadQuad_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public struct CRef
  {
    public IntAna_IntQuadQuad Ptr;
    public CRef(IntAna_IntQuadQuad ptr) { Ptr = ptr; }
    public IntAna_IntQuadQuad AsReference() { return Ptr; }
    /// <summary>
    /// AsCopy allocates a new owned native object; AsReference shares the existing one.
    /// </summary>
    public IntAna_IntQuadQuad AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
