/*
 * Wraps a native 3D polygon so C# code can build one from a node count or from arrays of points
 * and parameters, read and set its deflection, and reach its node and parameter arrays. Every
 * member makes one P/Invoke call on swigCPtr. It then checks SWIGPendingException and rethrows any
 * exception the native side recorded, so a failed call throws instead of returning a value.
 * Constructors, Copy and DownCast produce wrappers that own their native object. The array
 * accessors return wrappers that do not own theirs and are handed this polygon as parent.
 */
using System;

namespace OCC.Poly {
public class Poly_Polygon3D : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether this wrapper is treated as the
  /// owner of the native object, so pass true only for a pointer that no other wrapper or native
  /// code will delete.
  /// </summary>
  public Poly_Polygon3D(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance () { checkTransientInheritance ();}

  /// <summary>
  /// Each public constructor chains to the pointer constructor with ownership true, so the new
  /// native polygon belongs to this wrapper. The pending check runs only after the chained
  /// constructor has stored the pointer.
  /// </summary>
  public Poly_Polygon3D(int theNbNodes, bool theHasParams) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon3D__SWIG_0(theNbNodes, theHasParams), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_Polygon3D(OCC.TColgp.TColgp_Array1OfPnt Nodes) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon3D__SWIG_1(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(Nodes)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_Polygon3D(OCC.TColgp.TColgp_Array1OfPnt Nodes, OCC.TColStd.TColStd_Array1OfReal Parameters) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon3D__SWIG_2(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Parameters)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a separate wrapper that owns the native copy, so disposing either wrapper leaves the
  /// other's native object alone.
  /// </summary>
  public virtual Poly_Polygon3D Copy() {
    Poly_Polygon3D ret = new Poly_Polygon3D(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Copy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter half of the Deflection pair; the overload below writes the same native value.
  /// </summary>
  public double Deflection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Deflection__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Deflection(double theDefl) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Deflection__SWIG_1(swigCPtr, theDefl);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbNodes() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_NbNodes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nodes and ChangeNodes both wrap the result with ownership false and this polygon as parent.
  /// Disposing the returned array wrapper is therefore not treated as freeing native storage.
  /// </summary>
  public OCC.TColgp.TColgp_Array1OfPnt Nodes() {
    OCC.TColgp.TColgp_Array1OfPnt ret = new OCC.TColgp.TColgp_Array1OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Nodes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColgp.TColgp_Array1OfPnt ChangeNodes() {
    OCC.TColgp.TColgp_Array1OfPnt ret = new OCC.TColgp.TColgp_Array1OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_ChangeNodes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasParameters() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_HasParameters(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Nodes: not owned, with this polygon passed as parent.
  /// </summary>
  public OCC.TColStd.TColStd_Array1OfReal Parameters() {
    OCC.TColStd.TColStd_Array1OfReal ret = new OCC.TColStd.TColStd_Array1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Parameters(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_Array1OfReal ChangeParameters() {
    OCC.TColStd.TColStd_Array1OfReal ret = new OCC.TColStd.TColStd_Array1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_ChangeParameters(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits theDepth, so the native overload without a depth argument is called and the depth is
  /// chosen there.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed through Standard_Transient.getCPtr, so any transient wrapper is accepted. The
  /// result is wrapped with ownership true.
  /// </summary>
  public static Poly_Polygon3D DownCast(OCC.Standard.Standard_Transient T) {
    Poly_Polygon3D ret = new Poly_Polygon3D(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; the returned Standard_Type wrapper is created as the owner of
  /// its native pointer.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
