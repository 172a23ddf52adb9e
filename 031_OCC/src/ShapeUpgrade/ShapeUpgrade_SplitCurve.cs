/*
 * Wraps the native base curve splitter as a Standard_Transient-derived managed object. Each method
 * forwards to its native counterpart through the SWIG bridge, using the inherited swigCPtr, and
 * then rethrows any pending native exception. Init, SetSplitValues and the Segment flag of Build
 * and Perform pass inputs to the native object, while SplitValues and Status read values back from
 * it. Build and Compute are virtual, so a derived managed class may override them.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_SplitCurve : OCC.Standard.Standard_Transient {

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn tells the base whether this wrapper is
  /// responsible for releasing it.
  /// </summary>
  public ShapeUpgrade_SplitCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class holds no managed state of its own to release.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance(); 
  }

  /// <summary>
  /// Creates a new native instance owned by this wrapper, and turns a native construction failure
  /// into a managed exception.
  /// </summary>
  public ShapeUpgrade_SplitCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(double First, double Last) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Init(swigCPtr, First, Last);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence is passed through Standard_Transient.getCPtr, which accepts it because the
  /// sequence type derives from Standard_Transient. Only its native pointer crosses the boundary.
  /// </summary>
  public void SetSplitValues(OCC.TColStd.TColStd_HSequenceOfReal SplitValues) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_SetSplitValues(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(SplitValues));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Build(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Build(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColStd.TColStd_HSequenceOfReal SplitValues() {
    // The returned sequence is wrapped with ownership true, so the new wrapper is responsible for
    // the native result it receives.
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_SplitValues(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Compute() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Compute(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Perform__SWIG_0(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native entry point that takes no Segment argument.
  /// </summary>
  public void Perform() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The status enum is sent as its int value, and the bool comes straight from the native query.
  /// </summary>
  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the native cast result in a new owning wrapper, so the returned reference is
  /// never null, even when T is of an unrelated type.
  /// </summary>
  public new static ShapeUpgrade_SplitCurve DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve ret = new ShapeUpgrade_SplitCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native type descriptor for this class.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
