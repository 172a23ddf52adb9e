/*
 * Exposes a native shell-composing tool as a class derived from ShapeFix_Root, which stores the
 * pointer and ownership flag. Every instance method passes the same swigCPtr, so Init,
 * SetTransferParamTool, Perform, SplitEdges, Result and Status all act on one native object, and
 * each rethrows a pending native exception before returning. Objects handed back by native code
 * come wrapped in new managed wrappers that own their pointers.
 */
namespace OCC.ShapeFix {
public class ShapeFix_ComposeShell : ShapeFix_Root {
  /// <summary>
  /// Used by the default constructor and by DownCast to adopt an existing native pointer.
  /// </summary>
  public ShapeFix_ComposeShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override of the base hook; this type adds nothing to it.
  /// </summary>
  protected override void disposeUnused()
  {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public ShapeFix_ComposeShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_ComposeShell(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Grid is passed as a Standard_Transient handle and Face through its own getCPtr; Prec goes
  /// through unchanged.
  /// </summary>
  public void Init(OCC.ShapeExtend.ShapeExtend_CompositeSurface Grid, OCC.TopLoc.TopLoc_Location L, OCC.TopoDS.TopoDS_Face Face, double Prec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Grid), OCC.TopLoc.TopLoc_Location.getCPtr(L), OCC.TopoDS.TopoDS_Face.getCPtr(Face), Prec);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ClosedMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_ClosedMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new rather than override, so a call made through a ShapeFix_Root reference runs the
  /// base Perform and not this one.
  /// </summary>
  new public virtual bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Perform(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SplitEdges() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_SplitEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Result() {
    // Each call builds a new owning TopoDS_Shape wrapper, so repeated calls give separate managed
    // objects to dispose.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Result(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    // The enum travels as its int value, so the managed and native numbering must stay in step.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransferParamTool(OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters TransferParam) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_SetTransferParamTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(TransferParam));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters GetTransferParamTool() {
    // Wraps the returned pointer with ownership, separate from the wrapper passed to
    // SetTransferParamTool.
    OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters ret = new OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_GetTransferParamTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ShapeFix_ComposeShell DownCast(OCC.Standard.Standard_Transient T) {
    // The pointer returned by the native cast becomes a new owning ShapeFix_ComposeShell wrapper.
    ShapeFix_ComposeShell ret = new ShapeFix_ComposeShell(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Each call yields a new owning Standard_Type wrapper.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
