/*
 * Wraps a native face-integration object behind a handle. Constructors and Load(TopoDS_Face)
 * attach a face; the IsUseSpan flag is forwarded unchanged. Queries then return integration
 * orders, subdivision counts, knots, parameter bounds and normals. Load(TopoDS_Edge) and
 * Load(bool, GeomAbs_IsoType) change native state that argument-free queries such as
 * FirstParameter, LastParameter and IntegrationOrder read back, so their results depend on which
 * Load ran last. Every call rethrows any pending native exception. Outputs come back through
 * return values, through ref doubles, or through native objects the caller supplies.
 */
namespace OCC.BRepGProp {
using System;
using System.Runtime.InteropServices;

public class BRepGProp_Face : IDisposable {
  /// <summary>
  /// Handle to the native object; zeroed by Dispose, after which calls pass a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, to keep the parent object reachable while this wrapper is
  /// alive.
  /// </summary>
  protected object swigParent;

  public BRepGProp_Face(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepGProp_Face(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepGProp_Face obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepGProp_Face() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned native object, and does so once. Clearing the flag and zeroing the
  /// handle make further Dispose or finalizer calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepGProp_Face(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// IsUseSpan is forwarded to native construction as is. This wrapper owns the result.
  /// </summary>
  public BRepGProp_Face(bool IsUseSpan) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Face__SWIG_0(IsUseSpan), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepGProp_Face() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Face__SWIG_1(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The face is passed by native pointer; a null F reaches native code as a zero pointer.
  /// </summary>
  public BRepGProp_Face(OCC.TopoDS.TopoDS_Face F, bool IsUseSpan) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Face__SWIG_2(OCC.TopoDS.TopoDS_Face.getCPtr(F), IsUseSpan), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepGProp_Face(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Face__SWIG_3(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, unlike the edge overload of Load, which reports a bool.
  /// </summary>
  public void Load(OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_Load__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int VIntegrationOrder() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_VIntegrationOrder(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NaturalRestriction() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_NaturalRestriction(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face GetFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_GetFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call allocates a new owning 2D point wrapper around the native result.
  /// </summary>
  public OCC.gp.gp_Pnt2d Value2d(double U) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_Value2d(swigCPtr, U), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Eps is forwarded unchanged. The returned order is computed natively from it and the loaded
  /// state.
  /// </summary>
  public int SIntOrder(double Eps) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_SIntOrder(swigCPtr, Eps);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SVIntSubs() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_SVIntSubs(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SUIntSubs() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_SUIntSubs(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Knots is not reassigned despite ref. The values can only be written into the existing native
  /// array, so the caller must pass an allocated array.
  /// </summary>
  public void UKnots(ref OCC.TColStd.TColStd_Array1OfReal Knots) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_UKnots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void VKnots(ref OCC.TColStd.TColStd_Array1OfReal Knots) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_VKnots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int LIntOrder(double Eps) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_LIntOrder(swigCPtr, Eps);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LIntSubs() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_LIntSubs(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void LKnots(ref OCC.TColStd.TColStd_Array1OfReal Knots) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_LKnots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int UIntegrationOrder() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_UIntegrationOrder(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the object outputs elsewhere, these doubles are marshalled by reference, so the four
  /// bounds come back directly in the caller's variables.
  /// </summary>
  public void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P and VNor must be existing objects: only their native pointers are passed, and the ref
  /// references are never replaced.
  /// </summary>
  public void Normal(double U, double V, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec VNor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_Normal(swigCPtr, U, V, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(VNor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool result comes straight from native code. The edge queries below read the state this
  /// call leaves behind.
  /// </summary>
  public bool Load(OCC.TopoDS.TopoDS_Edge E) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_Load__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument, so the value reflects whatever the most recent Load stored natively.
  /// </summary>
  public double FirstParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_FirstParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_LastParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IntegrationOrder() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_IntegrationOrder(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's existing point and vector through their native pointers. The ref arguments
  /// themselves are not reassigned.
  /// </summary>
  public void D12d(double U, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_D12d(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iso type crosses as its integer enum value, together with the flag choosing the first or
  /// last parameter.
  /// </summary>
  public void Load(bool IsFirstParam, OCC.GeomAbs.GeomAbs_IsoType theIsoType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_Load__SWIG_2(swigCPtr, IsFirstParam, (int)theIsoType);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handle array is passed through the Standard_Transient accessor, not by ref. Results can
  /// only appear in the native array the caller already holds.
  /// </summary>
  public void GetUKnots(double theUMin, double theUMax, OCC.TColStd.TColStd_HArray1OfReal theUKnots) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_GetUKnots(swigCPtr, theUMin, theUMax, OCC.Standard.Standard_Transient.getCPtr(theUKnots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as GetUKnots, applied to the T range with the TMin and TMax bounds.
  /// </summary>
  public void GetTKnots(double theTMin, double theTMax, OCC.TColStd.TColStd_HArray1OfReal theTKnots) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Face_GetTKnots(swigCPtr, theTMin, theTMax, OCC.Standard.Standard_Transient.getCPtr(theTKnots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
