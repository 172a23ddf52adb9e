/*
 * Wraps a native polygon whose nodes are integers, with optional real parameters. It exposes
 * construction, copying, deflection, per-index node and parameter access, whole-array access and a
 * JSON dump. Every member makes a single P/Invoke call on swigCPtr and then rethrows any exception
 * the native side left in SWIGPendingException. Constructors, Copy and DownCast return owning
 * wrappers. Nodes, ChangeNodes and ChangeParameters return non-owning array wrappers given this
 * object as parent, while Parameters returns an owning wrapper of the handle array type that
 * SetParameters also takes.
 */
using System;

namespace OCC.Poly {
public class Poly_PolygonOnTriangulation : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn true makes this wrapper the owner, false leaves
  /// freeing to someone else.
  /// </summary>
  public Poly_PolygonOnTriangulation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance () { checkTransientInheritance ();}

  /// <summary>
  /// Static, so the type name comes from the native side without any instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the node count and the parameters flag straight to native code. Like the other
  /// constructors, it chains with ownership true so the wrapper owns the new object.
  /// </summary>
  public Poly_PolygonOnTriangulation(int theNbNodes, bool theHasParams) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_PolygonOnTriangulation__SWIG_0(theNbNodes, theHasParams), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_PolygonOnTriangulation(OCC.TColStd.TColStd_Array1OfInteger Nodes) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_PolygonOnTriangulation__SWIG_1(OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Nodes)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arrays are handed over by pointer only; any check that their lengths agree is left to
  /// native code and surfaces as the pending exception.
  /// </summary>
  public Poly_PolygonOnTriangulation(OCC.TColStd.TColStd_Array1OfInteger Nodes, OCC.TColStd.TColStd_Array1OfReal Parameters) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_PolygonOnTriangulation__SWIG_2(OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Nodes), OCC.TColStd.TColStd_Array1OfReal.getCPtr(Parameters)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy gets its own owning wrapper, independent of this one's lifetime.
  /// </summary>
  public virtual Poly_PolygonOnTriangulation Copy() {
    Poly_PolygonOnTriangulation ret = new Poly_PolygonOnTriangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Copy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Deflection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Deflection__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter half of the Deflection pair read by the overload above.
  /// </summary>
  public void Deflection(double theDefl) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Deflection__SWIG_1(swigCPtr, theDefl);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbNodes() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_NbNodes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one node at position theIndex. There is no range check in this method, so an
  /// out-of-range index is handled only by native code.
  /// </summary>
  public int Node(int theIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Node(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes theNode at position theIndex through the same native storage that Node reads.
  /// </summary>
  public void SetNode(int theIndex, int theNode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_SetNode(swigCPtr, theIndex, theNode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasParameters() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_HasParameters(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one parameter by index. As with Node, index validation is left entirely to native code.
  /// </summary>
  public double Parameter(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Parameter(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParameter(int theIndex, double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_SetParameter(swigCPtr, theIndex, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theParameters goes through Standard_Transient.getCPtr, which compiles only because
  /// TColStd_HArray1OfReal converts to Standard_Transient.
  /// </summary>
  public void SetParameters(OCC.TColStd.TColStd_HArray1OfReal theParameters) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_SetParameters(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theParameters));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With theDepth the first native overload runs; the next method leaves the depth to native code.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false and this object as parent, so the array wrapper is not treated as
  /// the owner of native storage.
  /// </summary>
  public OCC.TColStd.TColStd_Array1OfInteger Nodes() {
    OCC.TColStd.TColStd_Array1OfInteger ret = new OCC.TColStd.TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Nodes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the Array1 accessors, this wraps the result with ownership true and no parent. It is
  /// the same handle array type that SetParameters accepts, so a value read here can be passed back
  /// there.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfReal Parameters() {
    OCC.TColStd.TColStd_HArray1OfReal ret = new OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Parameters(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rules as Nodes: non-owning, parent set to this object.
  /// </summary>
  public OCC.TColStd.TColStd_Array1OfInteger ChangeNodes() {
    OCC.TColStd.TColStd_Array1OfInteger ret = new OCC.TColStd.TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_ChangeNodes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the plain Array1 type, not the handle array type that Parameters returns, and as a
  /// non-owning view with this object as parent.
  /// </summary>
  public OCC.TColStd.TColStd_Array1OfReal ChangeParameters() {
    OCC.TColStd.TColStd_Array1OfReal ret = new OCC.TColStd.TColStd_Array1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_ChangeParameters(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any transient wrapper is accepted through Standard_Transient.getCPtr. The native down-cast
  /// result is wrapped with ownership true.
  /// </summary>
  public static Poly_PolygonOnTriangulation DownCast(OCC.Standard.Standard_Transient T) {
    Poly_PolygonOnTriangulation ret = new Poly_PolygonOnTriangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
