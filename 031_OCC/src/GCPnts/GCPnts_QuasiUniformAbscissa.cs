/*
 * Wraps a native sampling object over a 3D or 2D curve adaptor. It is built from a curve, a
 * requested point count and optionally a parameter range, and every call is forwarded to the
 * native object through the P/Invoke layer. A caller either constructs it with a curve, or
 * constructs it empty and then calls Initialize. The caller then checks IsDone before reading
 * NbPoints and Parameter. The managed object holds only a handle to native memory, which Dispose
 * releases when this instance owns it.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_QuasiUniformAbscissa : IDisposable {
  /// <summary>
  /// Handle to the native instance, handed to other wrappers through getCPtr; it becomes a zero
  /// handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed instances, so the owning object stays reachable while this wrapper still
  /// points into its native memory.
  /// </summary>
  protected object swigParent;

  public GCPnts_QuasiUniformAbscissa(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GCPnts_QuasiUniformAbscissa(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object to native code without
  /// their own null check.
  /// </summary>
  public static HandleRef getCPtr(GCPnts_QuasiUniformAbscissa obj) {
    return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
  }

  /// <summary>
  /// Covers instances that are never disposed explicitly; Dispose itself guards against a second
  /// release.
  /// </summary>
  ~GCPnts_QuasiUniformAbscissa() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later Dispose or the finalizer treats the
          // object as unowned and never frees it twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_QuasiUniformAbscissa(swigCPtr);
        }
        // With a zero handle, later Dispose calls skip all native work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This also runs for borrowed or already released instances, because the finalizer would
      // only repeat this same logic.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is created in the chained constructor before this body runs, so a failure
  /// there surfaces here as a thrown exception.
  /// </summary>
  public GCPnts_QuasiUniformAbscissa() :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformAbscissa(OCC.Adaptor3d.Adaptor3d_Curve theC, int theNbPoints) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theU1 and theU2 are forwarded unchanged as the parameter bounds; no managed check orders them.
  /// </summary>
  public GCPnts_QuasiUniformAbscissa(OCC.Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theU1, double theU2) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reuses the existing native instance instead of allocating a new one; check IsDone again
  /// afterwards.
  /// </summary>
  public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, int theNbPoints) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theU1, double theU2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformAbscissa(OCC.Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformAbscissa(OCC.Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theU1, double theU2) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theU1, double theU2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Check this after construction or Initialize, before reading NbPoints and Parameter.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index is passed through with no managed range check; any error raised natively is rethrown
  /// below.
  /// </summary>
  public double Parameter(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Parameter(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
