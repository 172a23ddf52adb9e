/*
 * Wraps a native polyhedron built from a surface adaptor over a parameter grid, giving C# access
 * to its triangles, points, UV parameters, bounding boxes and deflection values. swigCPtr holds
 * the native address, swigCMemOwn decides whether Dispose or the finalizer deletes it, and every
 * method rethrows any pending native exception right after its call. Results come back three ways:
 * as return values, through ref ints and doubles the native call writes, or through gp_Pnt and
 * gp_XYZ objects passed in by handle. MakeCopy and the nested CRef struct let callers choose
 * between sharing one wrapper and getting a separately owned copy.
 */
namespace OCC.IntCurveSurface {

using System;
using System.Runtime.InteropServices;

public class IntCurveSurface_ThePolyhedronOfHInter : IDisposable {
  /// <summary>
  /// Native object address; the HandleRef keeps this wrapper reachable until each native call
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; cleared before the delete so it happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected Object swigParent;

  public IntCurveSurface_ThePolyhedronOfHInter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When not owning, Parent is stored so it cannot be collected while this wrapper is reachable.
  /// </summary>
  public IntCurveSurface_ThePolyhedronOfHInter(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(IntCurveSurface_ThePolyhedronOfHInter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntCurveSurface_ThePolyhedronOfHInter() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, the flag is cleared, the native delete runs, and the handle is zeroed; a
  /// repeat call then does nothing but suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntCurveSurface_ThePolyhedronOfHInter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Arguments are forwarded in the order U1, V1, U2, V2, not U1, U2, V1, V2; swapping them
  /// silently changes the grid box. The wrapper owns the result.
  /// </summary>
  public IntCurveSurface_ThePolyhedronOfHInter(OCC.Adaptor3d.Adaptor3d_Surface Surface, int nbdU, int nbdV, double U1, double V1, double U2, double V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(Surface), nbdU, nbdV, U1, V1, U2, V2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upars and Vpars are passed by handle; the wrapper owns the native result.
  /// </summary>
  public IntCurveSurface_ThePolyhedronOfHInter(OCC.Adaptor3d.Adaptor3d_Surface Surface, OCC.TColStd.TColStd_Array1OfReal Upars, OCC.TColStd.TColStd_Array1OfReal Vpars) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Surface), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Upars), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Vpars)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves swigCPtr and swigCMemOwn unchanged, so Dispose later still issues the native delete on
  /// the same pointer.
  /// </summary>
  public void Destroy() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Destroy(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setter overload; the parameterless DeflectionOverEstimation further down reads the value back.
  /// </summary>
  public void DeflectionOverEstimation(double flec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_0(swigCPtr, flec);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The surface is passed separately from the one given at construction, together with a triangle
  /// Index.
  /// </summary>
  public double DeflectionOnTriangle(OCC.Adaptor3d.Adaptor3d_Surface Surface, int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_DeflectionOnTriangle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Surface), Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both ints go in by reference and hold the native values on return.
  /// </summary>
  public void Size(ref int nbdu, ref int nbdv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Size(swigCPtr, ref nbdu, ref nbdv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbTriangles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_NbTriangles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P1, P2 and P3 receive point indices, which can then be passed to Point(int) or Parameters.
  /// </summary>
  public void Triangle(int Index, ref int P1, ref int P2, ref int P3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Triangle(swigCPtr, Index, ref P1, ref P2, ref P3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an int and also writes TriCon and OtherP through ref.
  /// </summary>
  public int TriConnex(int Triang, int Pivot, int Pedge, ref int TriCon, ref int OtherP) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_TriConnex(swigCPtr, Triang, Pivot, Pedge, ref TriCon, ref OtherP);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; thePnt is passed by handle along with lig, col, U and V.
  /// </summary>
  public void Point(OCC.gp.gp_Pnt thePnt, int lig, int col, double U, double V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt), lig, col, U, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U and V are written back through ref; the returned gp_Pnt owns its pointer.
  /// </summary>
  public OCC.gp.gp_Pnt Point(int Index, ref double U, ref double V) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_1(swigCPtr, Index, ref U, ref V), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Point(int Index) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_2(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P is passed by handle and never reassigned here, so any result reaches the caller only through
  /// the native object P already wraps.
  /// </summary>
  public void Point(int Index, ref OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_3(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Bnd_Box owns its pointer and is freed by its own Dispose.
  /// </summary>
  public OCC.Bnd.Bnd_Box Bounding() {
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Bounding(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; its effect shows only through later calls on the same native object.
  /// </summary>
  public void FillBounding() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_FillBounding(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array wrapper is created as owner of the returned pointer.
  /// </summary>
  public OCC.Bnd.Bnd_HArray1OfBox ComponentsBounding() {
    OCC.Bnd.Bnd_HArray1OfBox ret = new OCC.Bnd.Bnd_HArray1OfBox(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_ComponentsBounding(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double DeflectionOverEstimation() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NormalVector is passed by handle like P in Point; only PolarDistance is written back through
  /// ref.
  /// </summary>
  public void PlaneEquation(int Triang, ref OCC.gp.gp_XYZ NormalVector, ref double PolarDistance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_PlaneEquation(swigCPtr, Triang, OCC.gp.gp_XYZ.getCPtr(NormalVector), ref PolarDistance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contain(int Triang, OCC.gp.gp_Pnt ThePnt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Contain(swigCPtr, Triang, OCC.gp.gp_Pnt.getCPtr(ThePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// U and V receive the native values for point Index.
  /// </summary>
  public void Parameters(int Index, ref double U, ref double V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Parameters(swigCPtr, Index, ref U, ref V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsOnBound(int Index1, int Index2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_IsOnBound(swigCPtr, Index1, Index2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetBorderDeflection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_GetBorderDeflection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy gets its own owning wrapper, so disposing it and disposing this object are
  /// independent.
  /// </summary>
  public IntCurveSurface_ThePolyhedronOfHInter MakeCopy() {
    IntCurveSurface_ThePolyhedronOfHInter ret = new IntCurveSurface_ThePolyhedronOfHInter(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference hands back the same wrapper, shared with the holder; AsCopy returns a separately
  /// owned one via MakeCopy. With a default CRef, Ptr is null, so AsReference returns null and
  /// AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public IntCurveSurface_ThePolyhedronOfHInter Ptr;
    public CRef(IntCurveSurface_ThePolyhedronOfHInter ptr) { Ptr = ptr; }
    public IntCurveSurface_ThePolyhedronOfHInter AsReference() { return Ptr; }
    public IntCurveSurface_ThePolyhedronOfHInter AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
