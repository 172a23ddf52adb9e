/*
 * Wraps a native surface-surface intersection object. Perform, or the three-argument constructor,
 * gives it two surfaces and a tolerance, and IsDone, NbLines and Line then read from that same
 * native object. Every call forwards through P/Invoke and rethrows any pending native exception.
 * Line returns a new owning wrapper per call, while Dispose here frees only this wrapper's own
 * native object, and only when it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.GeomAPI {
public class GeomAPI_IntSS : IDisposable {
  /// <summary>
  /// Handle passed to each entry point. Zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object. Cleared before deletion, so it runs once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Reference kept only for borrowed native memory, so its owner is not collected first.
  /// </summary>
  protected object swigParent;
  public GeomAPI_IntSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_IntSS(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Null becomes a zero handle instead of a managed exception.
  /// </summary>
  public static HandleRef getCPtr(GeomAPI_IntSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_IntSS() {
     Dispose();
  }

  /// <summary>
  /// Locked so the finalizer and an explicit call cannot both delete. Repeated calls only suppress
  /// finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_IntSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public GeomAPI_IntSS() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_IntSS__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tol is forwarded unchanged along with both surface handles.
  /// </summary>
  public GeomAPI_IntSS(OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_IntSS__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2), Tol), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reuses this native object for a new surface pair and tolerance.
  /// </summary>
  public void Perform(OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntSS_Perform(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntSS_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbLines() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntSS_NbLines(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Geom_Curve that owns the returned pointer. Disposing it releases that
  /// native curve, and Index is passed without a C# check.
  /// </summary>
  public OCC.Geom.Geom_Curve Line(int Index) {
    OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntSS_Line(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
