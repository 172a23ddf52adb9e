/*
 * Adds no operations of its own over ShapeUpgrade_FixSmallCurves. It only creates its own native
 * object and supplies a class-specific type name, downcast and type descriptor. Init, Approx, the
 * tool setters and Status are inherited and call the base class's native entry points with this
 * object's pointer. Approx is virtual but is not overridden here.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_FixSmallBezierCurves : ShapeUpgrade_FixSmallCurves {
  public ShapeUpgrade_FixSmallBezierCurves(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Creates this class's native object and takes ownership, so the inherited members act on that
  /// object.
  /// </summary>
  public ShapeUpgrade_FixSmallBezierCurves() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FixSmallBezierCurves(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hidden with new, so the type named at the call site picks the entry point.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallBezierCurves_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning wrapper of this class.
  /// </summary>
  public new static ShapeUpgrade_FixSmallBezierCurves DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_FixSmallBezierCurves ret = new ShapeUpgrade_FixSmallBezierCurves(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallBezierCurves_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around this class's type descriptor.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallBezierCurves_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
