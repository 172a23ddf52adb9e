/*
 * Wraps a native pairing of a curve adaptor with a GccEnt_Position qualifier, which is the form
 * Geom2dGcc_Lin2d2Tan accepts its curves in. The constructor sends the qualifier as its int value,
 * and Qualifier casts the returned int back, so the managed enum's numbers must match the native
 * ones. Each Is method asks the native object one yes-or-no question, and Qualified returns the
 * adaptor as a new owning wrapper. Lifetime handling deletes only while owning, then zeroes the
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Geom2dGcc {
public class Geom2dGcc_QualifiedCurve : IDisposable {
  /// <summary>
  /// Kept in a HandleRef so this wrapper stays reachable during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so the object is never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public Geom2dGcc_QualifiedCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Geom2dGcc_QualifiedCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
      // A non-owning wrapper holds Parent so that the owner stays reachable.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
  }

  public static HandleRef getCPtr(Geom2dGcc_QualifiedCurve obj) {
    // A null wrapper maps to a zero handle, which is how Lin2d2Tan passes a null qualified curve
    // to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Geom2dGcc_QualifiedCurve() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dGcc_QualifiedCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, so the finalizer is skipped once Dispose has run.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The adaptor goes in through Standard_Transient.getCPtr, which accepts it because it derives
  /// from that type. The enum is converted to int for the native call.
  /// </summary>
  public Geom2dGcc_QualifiedCurve(OCC.Geom2dAdaptor.Geom2dAdaptor_Curve Curve, OCC.GccEnt.GccEnt_Position Qualifier) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_QualifiedCurve(OCC.Standard.Standard_Transient.getCPtr(Curve), (int)Qualifier), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom2dAdaptor.Geom2dAdaptor_Curve Qualified() {
    // Returns a new owning wrapper on each call, not the adaptor object the caller passed in.
    OCC.Geom2dAdaptor.Geom2dAdaptor_Curve ret = new OCC.Geom2dAdaptor.Geom2dAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_QualifiedCurve_Qualified(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GccEnt.GccEnt_Position Qualifier() {
    // A C# enum cast accepts any int, so a value outside GccEnt_Position is returned without
    // error.
    OCC.GccEnt.GccEnt_Position ret = (OCC.GccEnt.GccEnt_Position)OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_QualifiedCurve_Qualifier(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsUnqualified() {
    // Each Is method reads the native object's state, not any field held in managed code.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_QualifiedCurve_IsUnqualified(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEnclosing() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_QualifiedCurve_IsEnclosing(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEnclosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_QualifiedCurve_IsEnclosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOutside() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_QualifiedCurve_IsOutside(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
