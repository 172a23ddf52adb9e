/*
 * Exposes a native 2D direction to C# as a subtype of Geom2d_Vector. The constructors first create
 * the native object and then hand its pointer to the (IntPtr, bool) constructor with cMemoryOwn
 * true. They check SWIGPendingException only after that, so a native failure is thrown after the
 * wrapper already exists. Setters change the native direction in place, and Dir2d returns a new
 * gp_Dir2d wrapper on each call.
 */
using System;

namespace OCC.Geom2d {
public class Geom2d_Direction : Geom2d_Vector {
  /// <summary>
  /// Wraps an existing native pointer; the public constructors and DownCast here all pass true for
  /// cMemoryOwn.
  /// </summary>
  public Geom2d_Direction(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

  protected override void disposeUnused() {
  }

  private  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// X and Y go to the native constructor unchanged, with no check on them in C#.
  /// </summary>
  public Geom2d_Direction(double X, double Y) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Direction__SWIG_0(X, Y), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes V only by native pointer, so V must already hold a gp_Dir2d.
  /// </summary>
  public Geom2d_Direction(OCC.gp.gp_Dir2d V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Direction__SWIG_1(OCC.gp.gp_Dir2d.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both coordinates in one native call. Calling SetX and then SetY makes two calls, and
  /// between them the native side holds the new X with the old Y.
  /// </summary>
  public void SetCoord(double X, double Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetCoord(swigCPtr, X, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDir2d(OCC.gp.gp_Dir2d V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetDir2d(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double X) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetX(swigCPtr, X);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetY(swigCPtr, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a separate gp_Dir2d wrapper marked with cMemoryOwn true.
  /// </summary>
  public OCC.gp.gp_Dir2d Dir2d() {
    OCC.gp.gp_Dir2d ret = new OCC.gp.gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_Dir2d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns in a new Geom2d_Direction marked with
  /// cMemoryOwn true.
  /// </summary>
  public static new Geom2d_Direction DownCast(OCC.Standard.Standard_Transient T) {
    Geom2d_Direction ret = new Geom2d_Direction(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and new, so it hides the Geom2d_Vector version, and the type named at the call site
  /// picks which one runs.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
