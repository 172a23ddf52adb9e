/*
 * Wraps a native surface adaptor that loads a Geom_Surface, optionally with U and V bounds and
 * tolerances; the pointer and its disposal are held by the Adaptor3d_Surface base. Construction
 * and Load accept the same argument shapes, and each overload that drops trailing tolerance
 * arguments goes to its own native entry, so values for omitted arguments are decided natively.
 * Surface, DownCast and TypeOf build a new owning wrapper on each call. Every call checks the
 * pending-exception flag after the native step.
 */
namespace OCC.GeomAdaptor {
using System;

public class GeomAdaptor_Surface : OCC.Adaptor3d.Adaptor3d_Surface {
  /// <summary>
  /// Pointer and ownership flag are handed straight to the base; this class adds no fields of its
  /// own.
  /// </summary>
  public GeomAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this type adds no work at that point of
  /// disposal.
  /// </summary>
  protected override void disposeUnused() {
  }


  /// <summary>
  /// Private, and it only forwards to the inherited checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static: the native call takes no instance pointer, and the string is returned as the native
  /// side gives it.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empty adaptor; Load supplies the surface later on the same native object.
  /// </summary>
  public GeomAdaptor_Surface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor_Surface(OCC.Geom.Geom_Surface theSurf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theSurf)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds and both tolerances are passed on unchanged in the order UFirst, ULast, VFirst, VLast,
  /// TolU, TolV.
  /// </summary>
  public GeomAdaptor_Surface(OCC.Geom.Geom_Surface theSurf, double theUFirst, double theULast, double theVFirst, double theVLast, double theTolU, double theTolV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theSurf), theUFirst, theULast, theVFirst, theVLast, theTolU, theTolV), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor_Surface(OCC.Geom.Geom_Surface theSurf, double theUFirst, double theULast, double theVFirst, double theVLast, double theTolU) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theSurf), theUFirst, theULast, theVFirst, theVLast, theTolU), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor_Surface(OCC.Geom.Geom_Surface theSurf, double theUFirst, double theULast, double theVFirst, double theVLast) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Surface__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theSurf), theUFirst, theULast, theVFirst, theVLast), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses swigCPtr inherited from the base, so it changes what this same native adaptor holds
  /// instead of creating a new one.
  /// </summary>
  public void Load(OCC.Geom.Geom_Surface theSurf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSurf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.Geom.Geom_Surface theSurf, double theUFirst, double theULast, double theVFirst, double theVLast, double theTolU, double theTolV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSurf), theUFirst, theULast, theVFirst, theVLast, theTolU, theTolV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.Geom.Geom_Surface theSurf, double theUFirst, double theULast, double theVFirst, double theVLast, double theTolU) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSurf), theUFirst, theULast, theVFirst, theVLast, theTolU);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.Geom.Geom_Surface theSurf, double theUFirst, double theULast, double theVFirst, double theVLast) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Load__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSurf), theUFirst, theULast, theVFirst, theVLast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom.Geom_Surface Surface() {
    // Each call wraps the returned pointer with ownership true, so two calls give two distinct C#
    // objects, each marked as the owner.
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Surface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new GeomAdaptor_Surface DownCast(OCC.Standard.Standard_Transient T) {
    // ret is never null, even when the native call returns a zero pointer, because a wrapper is
    // built around whatever comes back.
    GeomAdaptor_Surface ret = new GeomAdaptor_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // new hides any inherited static TypeOf; a fresh owning Standard_Type wrapper is made on every
    // call.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
