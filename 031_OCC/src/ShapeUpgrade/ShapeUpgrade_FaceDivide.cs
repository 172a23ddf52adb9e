/*
 * Exposes a native face-division object, forwarding each call with the wrapped pointer to an
 * OCCwrapCSharpPINVOKE entry point and rethrowing any pending native exception afterwards. A face
 * reaches the native object either through the F constructor or through Init. Perform,
 * SplitSurface and SplitCurves report the native bool, while Result and Status read from that same
 * native object. Perform, SplitSurface and SplitCurves are virtual, so a subclass such as
 * ShapeUpgrade_FaceDivideArea can redirect them to its own native entry points. Swapped tools and
 * returned shapes cross the boundary as native pointers, and each getter wraps its result in a new
 * owning object.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_FaceDivide : ShapeUpgrade_Tool {
  public ShapeUpgrade_FaceDivide(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native object without a face argument, unlike the F overload below, which passes
  /// the face's pointer at construction.
  /// </summary>
  public ShapeUpgrade_FaceDivide() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivide__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the face's native pointer to a separate native constructor and takes ownership of the
  /// new object.
  /// </summary>
  public ShapeUpgrade_FaceDivide(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivide__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the face pointer only; no copy of F is kept on the C# side.
  /// </summary>
  public void Init(OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Init(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Segment goes straight through as a bool; the mode is recorded only in the native object.
  /// </summary>
  public void SetSurfaceSegmentMode(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SetSurfaceSegmentMode(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theArea is passed on without any range check on this side, so zero or negative values reach
  /// native code exactly as given.
  /// </summary>
  public virtual bool Perform(double theArea) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Perform__SWIG_0(swigCPtr, theArea);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native entry point rather than delegating to Perform(double). Overriding one
  /// overload therefore does not change the other.
  /// </summary>
  public virtual bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Perform, the two SplitSurface overloads map to separate native entry points and are
  /// overridden independently.
  /// </summary>
  public virtual bool SplitSurface(double theArea) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SplitSurface__SWIG_0(swigCPtr, theArea);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SplitSurface() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SplitSurface__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual with no arguments; the returned bool is the native result unchanged.
  /// </summary>
  public virtual bool SplitCurves() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SplitCurves(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a new owning TopoDS_Shape wrapper over the native result.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Result() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Result(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the call, so each ShapeExtend_Status value travels as its
  /// underlying integer.
  /// </summary>
  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepted as a Standard_Transient pointer, so subclasses of ShapeUpgrade_SplitSurface can be
  /// passed in.
  /// </summary>
  public void SetSplitSurfaceTool(ShapeUpgrade_SplitSurface splitSurfaceTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SetSplitSurfaceTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitSurfaceTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as SetSplitSurfaceTool, for the wire divider.
  /// </summary>
  public void SetWireDivideTool(ShapeUpgrade_WireDivide wireDivideTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SetWireDivideTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(wireDivideTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper each call, never the C# instance given to SetSplitSurfaceTool.
  /// </summary>
  public virtual ShapeUpgrade_SplitSurface GetSplitSurfaceTool() {
    ShapeUpgrade_SplitSurface ret = new ShapeUpgrade_SplitSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_GetSplitSurfaceTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as GetSplitSurfaceTool, for the wire divider.
  /// </summary>
  public virtual ShapeUpgrade_WireDivide GetWireDivideTool() {
    ShapeUpgrade_WireDivide ret = new ShapeUpgrade_WireDivide(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_GetWireDivideTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new, so the type named at the call site decides which native name is
  /// returned.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning FaceDivide without further checks on this
  /// side.
  /// </summary>
  public new static ShapeUpgrade_FaceDivide DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_FaceDivide ret = new ShapeUpgrade_FaceDivide(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around this class's native type descriptor.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
