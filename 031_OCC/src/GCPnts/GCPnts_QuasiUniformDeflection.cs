/*
 * Wraps a native sampling object that takes a 3D or 2D curve adaptor, a deflection value, and
 * optionally a parameter range and a continuity. Each call is forwarded to the native object
 * through the P/Invoke layer. A caller builds it either directly from those inputs, or empty
 * followed by one of the Initialize overloads. The caller then checks IsDone and reads NbPoints,
 * Parameter, Value and Deflection. Ownership of the native memory follows the flag stored at
 * construction, and Dispose or the finalizer releases it at most once. Every forwarding method
 * rethrows any exception left pending by native code before it returns.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_QuasiUniformDeflection : IDisposable {
  /// <summary>
  /// Native instance handle, used by every forwarding method; it is reset to a zero handle once the
  /// instance is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stays null for owning wrappers, because they free their own native memory.
  /// </summary>
  protected object swigParent;

  public GCPnts_QuasiUniformDeflection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory owned by another object. When cMemoryOwn is false, the parent
  /// reference is stored so the garbage collector cannot collect the owner first; when it is true,
  /// the parent is ignored.
  /// </summary>
  public GCPnts_QuasiUniformDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Static so it also accepts null, mapping it to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(GCPnts_QuasiUniformDeflection obj) {
    return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
  }

  ~GCPnts_QuasiUniformDeflection() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance keeps a finalizer run and an explicit Dispose from both deleting the
  /// native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so no later Dispose can delete the same native object
          // twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_QuasiUniformDeflection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppression also happens when the handle was already zero, so repeated Dispose calls cost
      // only the lock.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native instance; the curve and deflection come from a later Initialize call.
  /// </summary>
  public GCPnts_QuasiUniformDeflection() :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The continuity enum crosses the native boundary as its int value, so the managed enum members
  /// must keep the same numbering as the native ones.
  /// </summary>
  public GCPnts_QuasiUniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, OCC.GeomAbs.GeomAbs_Shape theContinuity) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, (int)theContinuity), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits continuity; the native overload chosen here receives only the curve and the deflection.
  /// </summary>
  public GCPnts_QuasiUniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, OCC.GeomAbs.GeomAbs_Shape theContinuity) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, (int)theContinuity), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theU1 and theU2 are forwarded as the bounds alongside deflection and continuity. Nothing here
  /// orders them, so a theU1 larger than theU2 reaches native code unchanged.
  /// </summary>
  public GCPnts_QuasiUniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2, OCC.GeomAbs.GeomAbs_Shape theContinuity) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, (int)theContinuity), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2, OCC.GeomAbs.GeomAbs_Shape theContinuity) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, (int)theContinuity), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2) :
    this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_8(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Initialize overloads take the same arguments as the constructors but reuse this instance.
  /// This lets one wrapper be pointed at several curves in turn, checking IsDone after each.
  /// </summary>
  public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, OCC.GeomAbs.GeomAbs_Shape theContinuity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, (int)theContinuity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, OCC.GeomAbs.GeomAbs_Shape theContinuity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, (int)theContinuity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes arguments in the same order as the five-argument constructor: curve, deflection, the two
  /// bounds, then continuity.
  /// </summary>
  public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2, OCC.GeomAbs.GeomAbs_Shape theContinuity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, (int)theContinuity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2, OCC.GeomAbs.GeomAbs_Shape theContinuity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_6(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, (int)theContinuity);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_7(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When this returns false, the values read by index should not be relied on.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Use this count to bound the Index passed to Parameter and Value; neither of them checks Index
  /// in managed code.
  /// </summary>
  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Parameter(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a separate gp_Pnt wrapper, created with the ownership flag set to true for
  /// the pointer it received.
  /// </summary>
  public OCC.gp.gp_Pnt Value(int Index) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Value(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read back from native code on each call rather than cached in this wrapper, so it reflects the
  /// most recent setup.
  /// </summary>
  public double Deflection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Deflection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
