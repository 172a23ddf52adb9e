/*
 * Wraps a native surface splitter behind a .NET handle. A caller sets the surface with one of the
 * Init overloads and can supply split parameters with SetUSplitValues and SetVSplitValues. It then
 * runs Perform, or Compute followed by Build, and reads the outcome from ResSurfaces,
 * USplitValues, VSplitValues and Status. Every member forwards to a P/Invoke entry point using the
 * native pointer held by the Standard_Transient base, then checks SWIGPendingException, so an
 * error raised inside the native call is rethrown as a .NET exception before any result is
 * returned. Handles returned from native code are wrapped in new objects marked as owning their
 * native reference.
 */
namespace OCC.ShapeUpgrade {
using System;

public class ShapeUpgrade_SplitSurface : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn is handed to the base class, which uses it to
  /// decide whether this wrapper owns the native object.
  /// </summary>
  public ShapeUpgrade_SplitSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a fresh native splitter and passes true so this wrapper owns it; the pending-exception
  /// check runs after the native constructor returns, so a native failure surfaces here as an
  /// exception.
  /// </summary>
  public ShapeUpgrade_SplitSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitSurface(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets only the surface; the other two overloads add explicit U and V parameter bounds, and one
  /// of them also an area value.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theArea is forwarded unchanged next to the four bounds; this overload and the next reach
  /// separate native entry points, chosen at compile time by argument count.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, double theArea) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, theArea);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of UValues is passed; nothing is copied on the .NET side, and
  /// SetVSplitValues below works the same way for V.
  /// </summary>
  public void SetUSplitValues(OCC.TColStd.TColStd_HSequenceOfReal UValues) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_SetUSplitValues(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(UValues));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVSplitValues(OCC.TColStd.TColStd_HSequenceOfReal VValues) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_SetVSplitValues(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(VValues));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a .NET subclass can replace it for calls made through a base reference; this base
  /// body always calls the base native Build entry point.
  /// </summary>
  public virtual void Build(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Build(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two Compute overloads map to separate native entry points, and
  /// ShapeUpgrade_SplitSurfaceArea overrides both, so the runtime .NET type decides which native
  /// computation runs.
  /// </summary>
  public virtual void Compute(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Compute__SWIG_0(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Compute() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Compute__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Perform is not virtual and always calls the base native Perform entry point, whatever the
  /// runtime type of the object.
  /// </summary>
  public void Perform(bool Segment) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Perform__SWIG_0(swigCPtr, Segment);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native sequence with ownership true, so each call yields a new wrapper
  /// object even when the native sequence is the same; VSplitValues behaves identically.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfReal USplitValues() {
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_USplitValues(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HSequenceOfReal VSplitValues() {
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_VSplitValues(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its integer value, so ShapeExtend_Status members must keep the same
  /// numbering as the native enumeration.
  /// </summary>
  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back as a composite surface wrapper that owns its reference, like the other
  /// returned handles.
  /// </summary>
  public OCC.ShapeExtend.ShapeExtend_CompositeSurface ResSurfaces() {
    OCC.ShapeExtend.ShapeExtend_CompositeSurface ret = new OCC.ShapeExtend.ShapeExtend_CompositeSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_ResSurfaces(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base class static of the same name; static members don't dispatch, so this
  /// returns the name for this exact class only.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native downcast result is wrapped directly with ownership true, and no type test happens
  /// in .NET code; T is passed as its native pointer.
  /// </summary>
  public static ShapeUpgrade_SplitSurface DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_SplitSurface ret = new ShapeUpgrade_SplitSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like get_type_name, this is hidden with new and tied to this class rather than to the runtime
  /// type of any instance.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
