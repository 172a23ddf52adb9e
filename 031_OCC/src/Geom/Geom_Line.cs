/*
 * Wraps a native infinite straight line, which is defined by an origin point and a unit direction,
 * for use from C#. Each member forwards to OCCwrapCSharpPINVOKE with swigCPtr and then rethrows
 * any SWIGPendingException left by the native call. The three constructors build the same native
 * type from an axis, from a gp_Lin, or from a point plus a direction. The setters edit the line in
 * place, either as a whole (SetLin, SetPosition) or one part at a time (SetLocation,
 * SetDirection).
 */
namespace OCC.Geom {
using System;

public class Geom_Line : Geom_Curve {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper owns
  /// the native object.
  /// </summary>
  public Geom_Line(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup beyond the base class.
  /// </summary>
  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();
}



  /// <summary>
  /// The native constructor runs inside this(...) before the pending-exception check, so a failure
  /// is detected only after the wrapper is built.
  /// </summary>
  public Geom_Line(OCC.gp.gp_Ax1 A1) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_0(OCC.gp.gp_Ax1.getCPtr(A1)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Line(OCC.gp.gp_Lin L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_1(OCC.gp.gp_Lin.getCPtr(L)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P becomes the location and V the direction. Because gp_Dir is a unit vector, V carries no
  /// length.
  /// </summary>
  public Geom_Line(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLin(OCC.gp.gp_Lin L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetLin(swigCPtr, OCC.gp.gp_Lin.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(OCC.gp.gp_Dir V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Moves only the origin point, through its own native entry point.
  /// </summary>
  public void SetLocation(OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(OCC.gp.gp_Ax1 A1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_SetPosition(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the line's definition as a gp_Lin in a new wrapper that owns its native object.
  /// </summary>
  public OCC.gp.gp_Lin Lin() {
    OCC.gp.gp_Lin ret = new OCC.gp.gp_Lin(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Lin(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same definition as Lin, but as an axis built from location and direction.
  /// </summary>
  public OCC.gp.gp_Ax1 Position() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed through unchanged. The overload below uses a separate native entry that has
  /// no depth argument.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns, with ownership true. The C# side does not
  /// test that pointer first.
  /// </summary>
  public static Geom_Line DownCast(OCC.Standard.Standard_Transient T) {
    Geom_Line ret = new Geom_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor in a new wrapper that owns it.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Line_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
