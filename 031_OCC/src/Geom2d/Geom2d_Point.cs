/*
 * Exposes a native two-dimensional point through a managed class. Each method passes this object's
 * native pointer to an OCCwrapCSharpPINVOKE function and rethrows any SWIGPendingException
 * afterwards. Coordinates come back as doubles, through ref parameters, or as an owning gp_Pnt2d
 * wrapper. The distance methods send the second point's pointer through the Standard_Transient
 * accessor.
 */
namespace OCC.Geom2d {
  public class Geom2d_Point : Geom2d_Geometry {
    /// <summary>
    /// Sole constructor, which wraps a pointer obtained elsewhere; cMemoryOwn says whether this
    /// wrapper owns the native point, and DownCast passes true.
    /// </summary>
    public Geom2d_Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    protected override void disposeUnused() { }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }


    /// <summary>
    /// X and Y are ref parameters, so the native call can write into the caller's variables;
    /// whatever it writes is what the caller sees afterwards. The method is virtual, so a subclass
    /// override replaces the native call along with its exception check.
    /// </summary>
    public virtual void Coord(ref double X, ref double Y) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_Coord(swigCPtr, ref X, ref Y);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new gp_Pnt2d wrapper that owns the pointer returned by the native call.
    /// </summary>
    public virtual OCC.gp.gp_Pnt2d Pnt2d() {
      OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_Pnt2d(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// X and Y are virtual one-value getters, each reading one double from its own native function.
    /// </summary>
    public virtual double X() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_X(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double Y() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_Y(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Other is converted through the Standard_Transient pointer accessor, the same one DownCast
    /// uses for its argument.
    /// </summary>
    public double Distance(Geom2d_Point Other) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_Distance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses a separate native entry point instead of squaring Distance here, so both values come
    /// straight from native code.
    /// </summary>
    public double SquareDistance(Geom2d_Point Other) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_SquareDistance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two overloads go to distinct native functions, one with theDepth and one without it.
    /// </summary>
    public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the pointer returned by the native cast with ownership true.
    /// </summary>
    public static Geom2d_Point DownCast(OCC.Standard.Standard_Transient T) {
      Geom2d_Point ret = new Geom2d_Point(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Point_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
