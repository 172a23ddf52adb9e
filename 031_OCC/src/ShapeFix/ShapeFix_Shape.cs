/*
 * Passes a shape to a native fixing object and returns the fixed result. The shape comes in
 * through the shape constructor or Init, Perform runs with or without a progress range and returns
 * a bool, and Shape wraps the native result. Every call uses the same swigCPtr, so these steps and
 * the inherited ShapeFix_Root settings all act on one native instance. The Fix*Tool methods expose
 * the sub-tools for solids, shells, faces, wires and edges, Status tests one ShapeExtend_Status
 * value, and the mode getters report integer settings.
 */
using System;

namespace OCC.ShapeFix {
/// <summary>
/// Precision and tolerance set through the inherited ShapeFix_Root methods act on this same native
/// object.
/// </summary>
public class ShapeFix_Shape : ShapeFix_Root {
  /// <summary>
  /// Used by DownCast and by the other constructors to wrap a pointer; ownership follows the flag
  /// passed on to ShapeFix_Root.
  /// </summary>
  public ShapeFix_Shape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

      private void ensureTransientInheritance() {
          
          checkTransientInheritance(); 
      }

  /// <summary>
  /// Creates a native object without a shape; Init can supply one later.
  /// </summary>
  public ShapeFix_Shape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_Shape__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape's handle goes straight into native construction; this wrapper keeps no reference to
  /// the managed TopoDS_Shape.
  /// </summary>
  public ShapeFix_Shape(OCC.TopoDS.TopoDS_Shape shape) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_Shape__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the shape's handle is forwarded, so calling Init again targets the same native instance.
  /// </summary>
  public void Init(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The progress range handle is forwarded to the native call; the returned bool is passed back
  /// unchanged.
  /// </summary>
  public bool Perform(OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches a separate native overload that takes no progress range.
  /// </summary>
  public bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning TopoDS_Shape wrapper on every call, so repeated calls return distinct
  /// managed objects.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Shape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_Shape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each tool getter wraps the returned pointer in a new owning wrapper, so settings changed
  /// through the returned tool act on the native object that pointer names.
  /// </summary>
  public ShapeFix_Solid FixSolidTool() {
    ShapeFix_Solid ret = new ShapeFix_Solid(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixSolidTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeFix_Shell FixShellTool() {
    ShapeFix_Shell ret = new ShapeFix_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixShellTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeFix_Face FixFaceTool() {
    ShapeFix_Face ret = new ShapeFix_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixFaceTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeFix_Wire FixWireTool() {
    ShapeFix_Wire ret = new ShapeFix_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixWireTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeFix_Edge FixEdgeTool() {
    ShapeFix_Edge ret = new ShapeFix_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixEdgeTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The status is converted to int, so each call tests one ShapeExtend_Status value against the
  /// native object.
  /// </summary>
  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each mode getter returns the native int unchanged, with no mapping to a bool or an enum.
  /// </summary>
  public int FixSolidMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixSolidMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixFreeShellMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixFreeShellMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixFreeFaceMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixFreeFaceMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixFreeWireMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixFreeWireMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixSameParameterMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixSameParameterMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixVertexPositionMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixVertexPositionMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixVertexTolMode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_FixVertexTolMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides ShapeFix_Root.DownCast and returns an owning ShapeFix_Shape wrapper around the pointer
  /// from the native cast.
  /// </summary>
  public static new ShapeFix_Shape DownCast(OCC.Standard.Standard_Transient T) {
    ShapeFix_Shape ret = new ShapeFix_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Shape_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
