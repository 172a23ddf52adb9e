/*
 * Wraps a native osculating-surface object that is built for a basis surface and a tolerance. Each
 * member calls OCCwrapCSharpPINVOKE and then rethrows any exception the native call left pending.
 * It can be created empty and set up later with Init, or built from a surface and a tolerance in
 * one call. BasisSurface and Tolerance read those inputs back, and UOscSurf and VOscSurf answer
 * per parameter pair through a bool result and a ref flag.
 */
namespace OCC.Geom {

using global::System;
using global::System.Runtime.InteropServices;

public class Geom_OsculatingSurface : Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer, and the base class takes ownership when cMemoryOwn is true,
  /// as it is for every public constructor here.
  /// </summary>
  public Geom_OsculatingSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native object with no surface or tolerance; Init can supply both afterwards.
  /// </summary>
  public Geom_OsculatingSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_OsculatingSurface__SWIG_0(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BS goes over as its native pointer and Tol unchanged, both in a single native constructor
  /// call.
  /// </summary>
  public Geom_OsculatingSurface(Geom_Surface BS, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_OsculatingSurface__SWIG_1(Standard.Standard_Transient.getCPtr(BS), Tol), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets up an already created object. BS is passed as its native pointer, and errors are rethrown
  /// after the call.
  /// </summary>
  public void Init(Geom_Surface BS, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(BS), Tol);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh owning Geom_Surface.
  /// </summary>
  public Geom_Surface BasisSurface() {
    Geom_Surface ret = new Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_BasisSurface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Tolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_Tolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// t is passed by reference so the native call can write to it. L goes over as its native
  /// pointer, and the bool result comes directly from the native call.
  /// </summary>
  public bool UOscSurf(double U, double V, ref bool t, Geom_BSplineSurface L) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_UOscSurf(swigCPtr, U, V, ref t, Standard.Standard_Transient.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool VOscSurf(double U, double V, ref bool t, Geom_BSplineSurface L) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_VOscSurf(swigCPtr, U, V, ref t, Standard.Standard_Transient.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper around the pointer returned for T, so the managed reference
  /// itself is never null.
  /// </summary>
  public static new Geom_OsculatingSurface DownCast(Standard.Standard_Transient T) {
    Geom_OsculatingSurface ret = new Geom_OsculatingSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OsculatingSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
