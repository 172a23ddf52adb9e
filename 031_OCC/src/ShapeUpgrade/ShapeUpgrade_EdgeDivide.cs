/*
 * Exposes a native edge-division object to C#. Every member passes the wrapped pointer, plus the
 * native pointers of any arguments, to a matching entry point in OCCwrapCSharpPINVOKE. It then
 * checks SWIGPendingException and rethrows any error raised on the native side before returning.
 * No C# fields are kept: whatever SetFace and the Set…Tool methods store lives in the native
 * object and is shared by later Compute, HasCurve and Knots calls on the same instance. Every
 * getter hands back a newly built wrapper that owns its native handle.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_EdgeDivide : ShapeUpgrade_Tool {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for releasing it.
  /// </summary>
  public ShapeUpgrade_EdgeDivide(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// An empty override, so this class adds no disposal work beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Creates a fresh native object and passes ownership true, so disposing this wrapper releases
  /// it. The pending-exception check turns a native constructor failure into a C# exception before
  /// the object is used.
  /// </summary>
  public ShapeUpgrade_EdgeDivide() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_EdgeDivide(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides the base Clear. A call through a ShapeUpgrade_Tool reference
  /// runs the base version, not this entry point.
  /// </summary>
  public new void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the face's native pointer crosses over; the C# wrapper F is not held by this object.
  /// </summary>
  public void SetFace(OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_SetFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass override replaces this native call even when invoked through an
  /// EdgeDivide reference. The bool is the native result, returned unchanged.
  /// </summary>
  public virtual bool Compute(OCC.TopoDS.TopoDS_Edge E) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Compute(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasCurve2d() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_HasCurve2d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasCurve3d() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_HasCurve3d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so two calls give two distinct C# objects that are
  /// released separately.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfReal Knots2d() {
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Knots2d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Knots2d: a new owning sequence wrapper per call.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfReal Knots3d() {
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Knots3d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tool travels as a Standard_Transient pointer, so a subclass of ShapeUpgrade_SplitCurve2d
  /// is accepted as well.
  /// </summary>
  public void SetSplitCurve2dTool(ShapeUpgrade_SplitCurve2d splitCurve2dTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_SetSplitCurve2dTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitCurve2dTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSplitCurve3dTool(ShapeUpgrade_SplitCurve3d splitCurve3dTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_SetSplitCurve3dTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitCurve3dTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns a newly constructed wrapper, never the C# object given to SetSplitCurve2dTool,
  /// so reference equality with that object does not hold.
  /// </summary>
  public virtual ShapeUpgrade_SplitCurve2d GetSplitCurve2dTool() {
    ShapeUpgrade_SplitCurve2d ret = new ShapeUpgrade_SplitCurve2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_GetSplitCurve2dTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ShapeUpgrade_SplitCurve3d GetSplitCurve3dTool() {
    ShapeUpgrade_SplitCurve3d ret = new ShapeUpgrade_SplitCurve3d(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_GetSplitCurve3dTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new, so the entry point reached depends on the type named at the call
  /// site. ShapeUpgrade_EdgeDivide.get_type_name() calls this one;
  /// ShapeUpgrade_Tool.get_type_name() does not.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns in a new owning EdgeDivide. The
  /// pending-exception check is the only check made on the C# side.
  /// </summary>
  public new static ShapeUpgrade_EdgeDivide DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_EdgeDivide ret = new ShapeUpgrade_EdgeDivide(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native type descriptor for this class.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
