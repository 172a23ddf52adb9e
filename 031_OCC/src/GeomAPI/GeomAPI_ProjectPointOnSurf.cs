/*
 * Wraps a native point-on-surface projection object, keeping its pointer in swigCPtr and
 * forwarding every member through OCCwrapCSharpPINVOKE. Setup comes from one of the constructors
 * or Init overloads. These take a surface handle, a point (optional for some Init forms), optional
 * Umin/Usup/Vmin/Vsup bounds, an optional Tolerance and an optional Extrema_ExtAlgo.
 * SetExtremaAlgo and SetExtremaFlag change settings on the same native object, and Perform
 * supplies a point. Results are read through IsDone, NbPoints and per-index or lowest-distance
 * queries, with U and V coming back through ref parameters. Each call rethrows any native error
 * stored in SWIGPendingException, and Dispose releases the native object when this wrapper owns
 * it.
 */
namespace OCC.GeomAPI {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class GeomAPI_ProjectPointOnSurf : global::System.IDisposable {
  /// <summary>
  /// Handle to the native object, wrapped in HandleRef so the garbage collector cannot finalize
  /// this wrapper while a native call using it is still running. Dispose zeroes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: Dispose calls the native delete only while this is true, and clears it first
  /// so a second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Reference to the object that owns borrowed native memory. It is set only when this wrapper
  /// does not own that memory, so the owner is not collected while the pointer is in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps a pointer obtained elsewhere without calling any native constructor; cMemoryOwn decides
  /// whether Dispose will delete it.
  /// </summary>
  public GeomAPI_ProjectPointOnSurf(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public GeomAPI_ProjectPointOnSurf(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
    	swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GeomAPI_ProjectPointOnSurf obj) {
    // Returns a zero handle for null, so callers can pass a missing wrapper straight to native
    // code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly; Dispose suppresses it once it has run.
  /// </summary>
  ~GeomAPI_ProjectPointOnSurf() {
    Dispose();
  }

  public virtual void Dispose() {
    // lock(this) serialises Dispose between user threads and the finalizer thread. The order
    // matters: ownership is cleared before the native delete and the handle is zeroed after it.
    // SuppressFinalize runs even when the handle was already zero, so a second call does nothing.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GeomAPI_ProjectPointOnSurf(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor below passes true for cMemoryOwn, so the native object it creates belongs to
  /// this wrapper.
  /// </summary>
  public GeomAPI_ProjectPointOnSurf() : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_0(), true) {
    // Native failures are recorded instead of being thrown across the interop boundary; this check
    // turns them into a managed exception before the constructor returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Extrema_ExtAlgo crosses the boundary as its underlying int, so the managed enum values must
  /// match the numbering the native side expects. The surface goes through the Standard_Transient
  /// base getCPtr, so a null Surface becomes a zero pointer.
  /// </summary>
  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, OCC.Extrema.Extrema_ExtAlgo Algo) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), (int)Algo), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Tolerance, OCC.Extrema.Extrema_ExtAlgo Algo) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_3(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Tolerance, (int)Algo), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single double after the surface is taken as Tolerance, not as a bound; for example, (P, S,
  /// 1e-7) selects this form.
  /// </summary>
  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_4(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Tolerance), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, double Tolerance, OCC.Extrema.Extrema_ExtAlgo Algo) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_5(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, Tolerance, (int)Algo), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_6(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, Tolerance), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, OCC.Extrema.Extrema_ExtAlgo Algo) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_7(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, (int)Algo), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Picked by a call with exactly four doubles after P and Surface. For example, (P, S, 0.0, 1.0,
  /// 0.0, 2.0) passes Umin 0, Usup 1, Vmin 0 and Vsup 2 unchanged, while adding a fifth double
  /// selects the Tolerance form above.
  /// </summary>
  public GeomAPI_ProjectPointOnSurf(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnSurf__SWIG_8(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init mirrors the constructors but reuses the native object already held in swigCPtr instead of
  /// creating a new one.
  /// </summary>
  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Tolerance, OCC.Extrema.Extrema_ExtAlgo Algo) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Tolerance, (int)Algo);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Tolerance) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Tolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, OCC.Extrema.Extrema_ExtAlgo Algo) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_2(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), (int)Algo);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_3(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, double Tolerance, OCC.Extrema.Extrema_ExtAlgo Algo) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_4(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, Tolerance, (int)Algo);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, double Tolerance) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_5(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, Tolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, OCC.Extrema.Extrema_ExtAlgo Algo) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_6(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, (int)Algo);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_7(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads from here on take no point; Perform is the only member that supplies one to an
  /// object set up this way.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, double Tolerance, OCC.Extrema.Extrema_ExtAlgo Algo) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_8(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, Tolerance, (int)Algo);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, double Tolerance) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_9(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, Tolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup, OCC.Extrema.Extrema_ExtAlgo Algo) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_10(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup, (int)Algo);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Surface Surface, double Umin, double Usup, double Vmin, double Vsup) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Init__SWIG_11(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Surface), Umin, Usup, Vmin, Vsup);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes a setting on the existing native object; the enum is sent as its int value, like the
  /// Algo arguments above.
  /// </summary>
  public void SetExtremaAlgo(OCC.Extrema.Extrema_ExtAlgo theAlgo) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_SetExtremaAlgo(swigCPtr, (int)theAlgo);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern for Extrema_ExtFlag, which is cast to int at the boundary.
  /// </summary>
  public void SetExtremaFlag(OCC.Extrema.Extrema_ExtFlag theExtFlag) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_SetExtremaFlag(swigCPtr, (int)theExtFlag);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only a point, so everything else the native call uses must come from earlier calls on
  /// this same native object.
  /// </summary>
  public void Perform(OCC.gp.gp_Pnt P) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Perform(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is returned only after the pending-exception check, so a native error throws instead
  /// of yielding a value.
  /// </summary>
  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_NbPoints(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Point(int Index) {
    // Wraps the returned native point with ownership true, so the new gp_Pnt frees it in its own
    // Dispose, apart from this projector.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Point(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// U and V are outputs written through ref; their incoming values are passed along too, so C#
  /// requires them to be initialised before the call.
  /// </summary>
  public void Parameters(int Index, ref double U, ref double V) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Parameters(swigCPtr, Index, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(int Index) {
    double ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_Distance(swigCPtr, Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt NearestPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_NearestPoint(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Parameters but without an index; both results come back through the ref arguments U
  /// and V.
  /// </summary>
  public void LowerDistanceParameters(ref double U, ref double V) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_LowerDistanceParameters(swigCPtr, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LowerDistance() {
    double ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnSurf_LowerDistance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
