namespace OCC.IntAna {
using System;
using System.Runtime.InteropServices;
/**
 * Declaration of all methods used to intersect
 * a line with a torus.
 * The intersection is defined by the coefficients of
 * the torus , and the equation of the line.
 */
public class IntAna_IntLinTorus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  protected object swigParent;

  public IntAna_IntLinTorus(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership flag is set before the handle so Dispose can tell whether the native object must
    // be freed here.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public IntAna_IntLinTorus(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed pointer keeps its parent referenced so the owning managed object is not collected
    // while this wrapper still points into it.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is what the native side receives for a null
  /// argument.
  /// </summary>
  public static HandleRef getCPtr(IntAna_IntLinTorus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IntAna_IntLinTorus() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
       if (swigCMemOwn) {
          // Cleared before the native delete so a second Dispose, or the finalizer, never frees
          // the same object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntAna_IntLinTorus(swigCPtr);
        }
        // The handle is zeroed even for non-owned pointers, so later calls pass a zero pointer
        // instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/**
 * Initializes a ray intersection algorithm with default values.
 */
  public IntAna_IntLinTorus() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntLinTorus__SWIG_0(), true) {
    // Native exceptions are parked by the interop layer and rethrown here, after the call has
    // returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntAna_IntLinTorus(OCC.gp.gp_Lin L, OCC.gp.gp_Torus T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_IntLinTorus__SWIG_1(OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Torus.getCPtr(T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Initializes the members of an intersection algorithm with the
 * ray, L, and the torus, T.
 */
  public void Perform(OCC.gp.gp_Lin L, OCC.gp.gp_Torus T) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntLinTorus_Perform(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), OCC.gp.gp_Torus.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Returns true if the intersection is done.
 */
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntLinTorus_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the number of points of intersection.
 * Exceptions
 * StdFail_NotDone is raised if the points of
 * intersection are not computed.
 */
  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntLinTorus_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the point of intersection of range Index.
 * Exceptions
 * StdFail_NotDone if the intersection is not computed.
 * Standard_OutOfRange if Index is less than zero, or
 * greater than the number of points.
 */
  public OCC.gp.gp_Pnt Value(int Index) {
    // The returned point is wrapped as owned, so each call yields a separate native point freed by
    // its own wrapper.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntLinTorus_Value(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the parameters of the intersection point on the ray.
 * Exceptions
 * StdFail_NotDone if the intersection is not computed.
 * Standard_OutOfRange if Index is less than zero,
 * or greater than the number of points.
 */
  public double ParamOnLine(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntLinTorus_ParamOnLine(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the parameters of the intersection point on the surface.
 * Exceptions
 * StdFail_NotDone if the intersection is not computed.
 * Standard_OutOfRange if Index<0 or Index>nbre of point
 */
  public void ParamOnTorus(int Index, ref double FI, ref double THETA) {
    // FI and THETA are overwritten by the native call; their incoming values are not read here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntLinTorus_ParamOnTorus(swigCPtr, Index, ref FI, ref THETA);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntAna_IntLinTorus MakeCopy() {
    // The copy owns its native object and must be disposed independently of this instance.
    IntAna_IntLinTorus ret = new IntAna_IntLinTorus(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_IntLinTorus_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public struct CRef
  {
    public IntAna_IntLinTorus Ptr;
    public CRef(IntAna_IntLinTorus ptr) { Ptr = ptr; }
    public IntAna_IntLinTorus AsReference() { return Ptr; }
    /// <summary>
    /// AsReference shares the same native object, while AsCopy allocates a new owned one.
    /// </summary>
    public IntAna_IntLinTorus AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
