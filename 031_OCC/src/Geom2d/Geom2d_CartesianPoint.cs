/*
 * Wraps a native 2D point with Cartesian coordinates, derived from Geom2d_Point. Two constructors
 * build the native object, either from a gp_Pnt2d or from raw X and Y values, and the setters
 * change that object in place through swigCPtr. Every native call is followed by a
 * SWIGPendingException check, so native errors come back as managed exceptions at the call site.
 * DownCast, TypeOf and get_type_name give type information the same way as in the other Geom2d
 * wrappers.
 */
namespace OCC.Geom2d {

public class Geom2d_CartesianPoint : Geom2d_Point {
  public Geom2d_CartesianPoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  /// <summary>
  /// Only the raw pointer behind P crosses to native code; the new point is then wrapped with
  /// cMemoryOwn true before the exception check runs.
  /// </summary>
  public Geom2d_CartesianPoint(OCC.gp.gp_Pnt2d P) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_CartesianPoint__SWIG_0(OCC.gp.gp_Pnt2d.getCPtr(P)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the gp_Pnt2d form, but X and Y go across as plain doubles with no wrapper involved.
  /// </summary>
  public Geom2d_CartesianPoint(double X, double Y) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_CartesianPoint__SWIG_1(X, Y), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both coordinates in a single native call, whereas SetX and SetY each pass only one value.
  /// </summary>
  public void SetCoord(double X, double Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetCoord(swigCPtr, X, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes its coordinates from the native object behind P, reached through getCPtr.
  /// </summary>
  public void SetPnt2d(OCC.gp.gp_Pnt2d P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetPnt2d(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double X) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetX(swigCPtr, X);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetY(swigCPtr, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both DumpJson overloads override the base versions and pass the stream as a raw pointer.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Geom2d_CartesianPoint DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps the native down-cast result with cMemoryOwn true and does not check it for a zero
    // pointer.
    Geom2d_CartesianPoint ret = new Geom2d_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
