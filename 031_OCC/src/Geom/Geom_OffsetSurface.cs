/*
 * Wraps a native offset surface in a managed class that owns its native pointer. Each member calls
 * one native entry point through OCCwrapCSharpPINVOKE and then rethrows any exception the native
 * side left pending in SWIGPendingException. Both constructors and SetBasisSurface pass the basis
 * surface as its native pointer. BasisSurface, Surface and OsculatingSurface each return a new
 * wrapper that owns its pointer. Offset reads the offset value and SetOffsetValue changes it,
 * while the U and V osculating queries report through a bool result and a ref flag.
 */
namespace OCC.Geom {

using global::System;
using global::System.Runtime.InteropServices;

public class Geom_OffsetSurface : Geom_Surface {
  /// <summary>
  /// Adopts an existing native pointer, and the base class takes ownership when cMemoryOwn is true.
  /// Every public constructor and every returned wrapper in this class is built this way with true.
  /// </summary>
  public Geom_OffsetSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// S goes over as its native pointer, and isNotCheckC0 is passed unchanged. A native error raised
  /// during construction is rethrown only after the returned pointer has been wrapped with
  /// ownership.
  /// </summary>
  public Geom_OffsetSurface(Geom_Surface S, double Offset, bool isNotCheckC0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetSurface__SWIG_0(Standard.Standard_Transient.getCPtr(S), Offset, isNotCheckC0), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument constructor, but it calls a separate native entry point that takes
  /// no isNotCheckC0 value.
  /// </summary>
  public Geom_OffsetSurface(Geom_Surface S, double Offset) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetSurface__SWIG_1(Standard.Standard_Transient.getCPtr(S), Offset), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the basis surface of the existing object in place. S goes over as its native pointer,
  /// and any native error surfaces as an exception after the call.
  /// </summary>
  public void SetBasisSurface(Geom_Surface S, bool isNotCheckC0) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_SetBasisSurface__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S), isNotCheckC0);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisSurface(Geom_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_SetBasisSurface__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOffsetValue(double D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_SetOffsetValue(swigCPtr, D);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Offset() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Offset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh owning Geom_Surface, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public Geom_Surface BasisSurface() {
    Geom_Surface ret = new Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_BasisSurface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_OsculatingSurface OsculatingSurface() {
    Geom_OsculatingSurface ret = new Geom_OsculatingSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_OsculatingSurface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Surface Surface() {
    Geom_Surface ret = new Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Surface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// U and V are surface parameters. IsOpposite is passed by reference so the native call can write
  /// to it, and UOsculSurf goes over as its native pointer. The bool result comes straight from the
  /// native call.
  /// </summary>
  public bool UOsculatingSurface(double U, double V, ref bool IsOpposite, Geom_BSplineSurface UOsculSurf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_UOsculatingSurface(swigCPtr, U, V, ref IsOpposite, Standard.Standard_Transient.getCPtr(UOsculSurf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool VOsculatingSurface(double U, double V, ref bool IsOpposite, Geom_BSplineSurface VOsculSurf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_VOsculatingSurface(swigCPtr, U, V, ref IsOpposite, Standard.Standard_Transient.getCPtr(VOsculSurf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast to GeomAbs_Shape without a range check, so the result is only
  /// meaningful while the enum values match the native ones.
  /// </summary>
  public OCC.GeomAbs.GeomAbs_Shape GetBasisSurfContinuity() {
    OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_GetBasisSurfContinuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point that takes no depth argument.
  /// </summary>
  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native downcast and always builds a new owning wrapper around
  /// whatever comes back, so the managed reference is never null.
  /// </summary>
  public static new Geom_OffsetSurface DownCast(Standard.Standard_Transient T) {
    Geom_OffsetSurface ret = new Geom_OffsetSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
