/*
 * Wraps a native composite-surface object for C#. Each method forwards its arguments to a matching
 * entry in OCCwrapCSharpPINVOKE. It passes the inherited native pointer swigCPtr, raw pointers
 * taken from argument wrappers through getCPtr, and enums cast to int. After each native call the
 * method checks SWIGPendingException and rethrows any error recorded during that call, so a
 * failure surfaces as a managed exception before any result is used. Results that are native
 * objects come back as fresh C# wrappers, constructed with the ownership flag set to true.
 */
namespace OCC.ShapeExtend {
using System;

/// <summary>
/// Derives from Geom_Surface, so an instance can be passed wherever a Geom_Surface wrapper is
/// accepted. Native lifetime handling comes from that base through the (cPtr, cMemoryOwn)
/// constructor.
/// </summary>
public class ShapeExtend_CompositeSurface : global::OCC.Geom.Geom_Surface {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells the base wrapper whether it is
  /// responsible for releasing it. Every other constructor here, and DownCast, chains into this one
  /// with true.
  /// </summary>
  public ShapeExtend_CompositeSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this type adds no release step of its own beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The pointer constructor wraps the native result before this body runs. The pending-error check
  /// therefore throws only after the new native object has already been wrapped with ownership
  /// true.
  /// </summary>
  public ShapeExtend_CompositeSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The param enum is marshaled as its underlying int value, so the native side receives the
  /// number behind the chosen ShapeExtend_Parametrisation member.
  /// </summary>
  public ShapeExtend_CompositeSurface(global::OCC.TColGeom.TColGeom_HArray2OfSurface GridSurf, ShapeExtend_Parametrisation param) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(GridSurf), (int)param), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_CompositeSurface(global::OCC.TColGeom.TColGeom_HArray2OfSurface GridSurf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_2(global::OCC.Standard.Standard_Transient.getCPtr(GridSurf)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UJoints and VJoints are handed over as the native pointers of the caller's array wrappers. No
  /// managed array is built here.
  /// </summary>
  public ShapeExtend_CompositeSurface(global::OCC.TColGeom.TColGeom_HArray2OfSurface GridSurf, global::OCC.TColStd.TColStd_Array1OfReal UJoints, global::OCC.TColStd.TColStd_Array1OfReal VJoints) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_CompositeSurface__SWIG_3(global::OCC.Standard.Standard_Transient.getCPtr(GridSurf), global::OCC.TColStd.TColStd_Array1OfReal.getCPtr(UJoints), global::OCC.TColStd.TColStd_Array1OfReal.getCPtr(VJoints)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three Init overloads take the same argument sets as the three non-default constructors,
  /// but act on an existing instance and return the native bool. A false result does not throw;
  /// only a pending native exception does.
  /// </summary>
  public bool Init(global::OCC.TColGeom.TColGeom_HArray2OfSurface GridSurf, ShapeExtend_Parametrisation param) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Init__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(GridSurf), (int)param);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(global::OCC.TColGeom.TColGeom_HArray2OfSurface GridSurf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Init__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(GridSurf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(global::OCC.TColGeom.TColGeom_HArray2OfSurface GridSurf, global::OCC.TColStd.TColStd_Array1OfReal UJoints, global::OCC.TColStd.TColStd_Array1OfReal VJoints) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Init__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(GridSurf), global::OCC.TColStd.TColStd_Array1OfReal.getCPtr(UJoints), global::OCC.TColStd.TColStd_Array1OfReal.getCPtr(VJoints));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NbUPatches and NbVPatches return the int straight from native code. Nothing is cached in the
  /// wrapper, so each call crosses into native code again.
  /// </summary>
  public int NbUPatches() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_NbUPatches(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbVPatches() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_NbVPatches(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// i and j are forwarded without any managed range check, so which indices are accepted is
  /// decided entirely by the native method. The returned Geom_Surface wrapper is created with
  /// ownership true.
  /// </summary>
  public global::OCC.Geom.Geom_Surface Patch(int i, int j) {
    global::OCC.Geom.Geom_Surface ret = new global::OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patch__SWIG_0(swigCPtr, i, j), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Patches, UJointValues and VJointValues each build a new owning wrapper around the returned
  /// pointer on every call. Two calls therefore yield two distinct C# objects, even if they wrap
  /// the same native data.
  /// </summary>
  public global::OCC.TColGeom.TColGeom_HArray2OfSurface Patches() {
    global::OCC.TColGeom.TColGeom_HArray2OfSurface ret = new global::OCC.TColGeom.TColGeom_HArray2OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patches(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.TColStd.TColStd_HArray1OfReal UJointValues() {
    global::OCC.TColStd.TColStd_HArray1OfReal ret = new global::OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UJointValues(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.TColStd.TColStd_HArray1OfReal VJointValues() {
    global::OCC.TColStd.TColStd_HArray1OfReal ret = new global::OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VJointValues(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UJointValue(int i) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UJointValue(swigCPtr, i);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VJointValue(int j) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VJointValue(swigCPtr, j);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetUJointValues and SetVJointValues report their outcome only through the bool result. A false
  /// return is not turned into an exception.
  /// </summary>
  public bool SetUJointValues(global::OCC.TColStd.TColStd_Array1OfReal UJoints) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetUJointValues(swigCPtr, global::OCC.TColStd.TColStd_Array1OfReal.getCPtr(UJoints));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetVJointValues(global::OCC.TColStd.TColStd_Array1OfReal VJoints) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetVJointValues(swigCPtr, global::OCC.TColStd.TColStd_Array1OfReal.getCPtr(VJoints));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetUFirstValue and SetVFirstValue return nothing, so the only failure signal a caller can see
  /// is a pending native exception rethrown after the call.
  /// </summary>
  public void SetUFirstValue(double UFirst) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetUFirstValue(swigCPtr, UFirst);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVFirstValue(double VFirst) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_SetVFirstValue(swigCPtr, VFirst);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int LocateUParameter(double U) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocateUParameter(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LocateVParameter(double V) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocateVParameter(swigCPtr, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// i and j are marshaled by reference. The native call receives the caller's current values and
  /// can write new ones straight back into the caller's variables.
  /// </summary>
  public void LocateUVPoint(global::OCC.gp.gp_Pnt2d pnt, ref int i, ref int j) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocateUVPoint(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(pnt), ref i, ref j);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new rather than override. A caller holding this object through a Geom_Surface-typed
  /// reference binds to the inherited member and never reaches this method. Patch(gp_Pnt2d) and
  /// Value below follow the same rule.
  /// </summary>
  public new global::OCC.Geom.Geom_Surface Patch(double U, double V) {
    global::OCC.Geom.Geom_Surface ret = new global::OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patch__SWIG_1(swigCPtr, U, V), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new global::OCC.Geom.Geom_Surface Patch(global::OCC.gp.gp_Pnt2d pnt) {
    global::OCC.Geom.Geom_Surface ret = new global::OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Patch__SWIG_2(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(pnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ULocalToGlobal, VLocalToGlobal and the UGlobalToLocal and VGlobalToLocal pair all take the
  /// patch indices i and j before the coordinate. The conversion itself happens entirely in native
  /// code.
  /// </summary>
  public double ULocalToGlobal(int i, int j, double u) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_ULocalToGlobal(swigCPtr, i, j, u);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VLocalToGlobal(int i, int j, double v) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VLocalToGlobal(swigCPtr, i, j, v);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning gp_Pnt2d wrapper. The input uv is passed only by its native pointer and
  /// is a separate C# object from the result; GlobalToLocal below works the same way.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d LocalToGlobal(int i, int j, global::OCC.gp.gp_Pnt2d uv) {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_LocalToGlobal(swigCPtr, i, j, global::OCC.gp.gp_Pnt2d.getCPtr(uv)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UGlobalToLocal(int i, int j, double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_UGlobalToLocal(swigCPtr, i, j, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VGlobalToLocal(int i, int j, double V) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_VGlobalToLocal(swigCPtr, i, j, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.gp.gp_Pnt2d GlobalToLocal(int i, int j, global::OCC.gp.gp_Pnt2d UV) {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_GlobalToLocal(swigCPtr, i, j, global::OCC.gp.gp_Pnt2d.getCPtr(UV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uFact is marshaled by ref, so the native call can write into the caller's double. Trsf is
  /// declared ref but never assigned here, so after the call the caller's variable still refers to
  /// the same gp_Trsf2d wrapper whose native pointer was handed over.
  /// </summary>
  public bool GlobalToLocalTransformation(int i, int j, ref double uFact, ref global::OCC.gp.gp_Trsf2d Trsf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_GlobalToLocalTransformation(swigCPtr, i, j, ref uFact, global::OCC.gp.gp_Trsf2d.getCPtr(Trsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning gp_Pnt wrapper from the native result on every call.
  /// </summary>
  public new global::OCC.gp.gp_Pnt Value(global::OCC.gp.gp_Pnt2d pnt) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_Value(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(pnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ComputeJointValues(ShapeExtend_Parametrisation param) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_ComputeJointValues__SWIG_0(swigCPtr, (int)param);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point instead of passing a default enum value from C#. The
  /// parametrisation used in that case is therefore chosen on the native side.
  /// </summary>
  public void ComputeJointValues() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_ComputeJointValues__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// prec is passed through unchanged, and the bool result is returned as is, with no exception for
  /// false.
  /// </summary>
  public bool CheckConnectivity(double prec) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_CheckConnectivity(swigCPtr, prec);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. The string is marshaled from native code on each call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper around whatever pointer the native downcast yields. The C#
  /// result is therefore never null, whatever T is.
  /// </summary>
  public static ShapeExtend_CompositeSurface DownCast(global::OCC.Standard.Standard_Transient T) {
    ShapeExtend_CompositeSurface ret = new ShapeExtend_CompositeSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Type wrapper on every call.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
