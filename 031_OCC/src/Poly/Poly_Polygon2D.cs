/*
 * Wraps a native 2D polygon, a Standard_Transient subclass. It is built either from a node count
 * or from an array of 2D points. Its methods get and set the deflection value, report the node
 * count, expose the node array, write a JSON dump and answer type queries. Every method passes
 * swigCPtr to OCCwrapCSharpPINVOKE and then rethrows any pending native error. Node arrays come
 * back as non-owning wrappers tied to this polygon.
 */
using System;
using OCC.Poly;
using OCC.TColgp;

namespace OCC.Poly {
public class Poly_Polygon2D : OCC.Standard.Standard_Transient {
  public Poly_Polygon2D(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  /// <summary>
  /// Empty override, so this class adds no release work of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates an owning native polygon sized by theNbNodes.
  /// </summary>
  public Poly_Polygon2D(int theNbNodes) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon2D__SWIG_0(theNbNodes), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning native polygon from the native array behind Nodes. A null Nodes passes a zero
  /// pointer.
  /// </summary>
  public Poly_Polygon2D(TColgp_Array1OfPnt2d Nodes) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon2D__SWIG_1(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(Nodes)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair. The overload below, which takes theDefl, sets the value.
  /// </summary>
  public double Deflection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Deflection__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Deflection(double theDefl) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Deflection__SWIG_1(swigCPtr, theDefl);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbNodes() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_NbNodes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nodes and ChangeNodes both wrap the native array without ownership and with this polygon as
  /// parent. The polygon therefore stays alive while the array wrapper is reachable, and disposing
  /// the array never frees the nodes.
  /// </summary>
  public TColgp_Array1OfPnt2d Nodes() {
    TColgp_Array1OfPnt2d ret = new TColgp_Array1OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Nodes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColgp_Array1OfPnt2d ChangeNodes() {
    TColgp_Array1OfPnt2d ret = new TColgp_Array1OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_ChangeNodes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed through unchanged. The overload below omits it and calls a separate native
  /// entry point.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result as owning. A null T reaches the native cast as a zero pointer.
  /// </summary>
  public static new Poly_Polygon2D DownCast(OCC.Standard.Standard_Transient T) {
    Poly_Polygon2D ret = new Poly_Polygon2D(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new owning Standard_Type wrapper on every call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
