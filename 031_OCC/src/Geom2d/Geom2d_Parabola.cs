/*
 * Wraps a native two-dimensional parabola in a managed class. Each constructor and method passes
 * this object's native pointer (swigCPtr) and the native pointers of its arguments to a matching
 * OCCwrapCSharpPINVOKE function. It then checks SWIGPendingException and rethrows any pending
 * error before the result is used. Constructors pass true for ownership, so the new wrapper owns
 * the native object it receives, and getters that return geometry wrap the returned pointers in
 * new owning wrappers. The managed side keeps no state beyond the pointer held by the base class,
 * so every query reads the native object directly.
 */
namespace OCC.Geom2d {
  public class Geom2d_Parabola : Geom2d_Conic {
    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn says whether this wrapper takes ownership
    /// of it. All the other constructors and the static DownCast pass through here with true.
    /// </summary>
    public Geom2d_Parabola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    /// <summary>
    /// Overrides the base hook with an empty body, so this class adds no step of its own there.
    /// </summary>
    protected override void disposeUnused() { }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }


    /// <summary>
    /// Each overload calls its own numbered native constructor. The pending-exception check in the
    /// body runs only after the chained constructor has already stored the returned pointer with
    /// ownership set.
    /// </summary>
    public Geom2d_Parabola(OCC.gp.gp_Parab2d Prb) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_0(OCC.gp.gp_Parab2d.getCPtr(Prb)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sense goes to the native constructor unchanged as a bool. This overload and the next one
    /// differ only in whether it is supplied, and each goes to a separate native entry point.
    /// </summary>
    public Geom2d_Parabola(OCC.gp.gp_Ax2d MirrorAxis, double Focal, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_1(OCC.gp.gp_Ax2d.getCPtr(MirrorAxis), Focal, Sense), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d_Parabola(OCC.gp.gp_Ax2d MirrorAxis, double Focal) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_2(OCC.gp.gp_Ax2d.getCPtr(MirrorAxis), Focal), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d_Parabola(OCC.gp.gp_Ax22d Axis, double Focal) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_3(OCC.gp.gp_Ax22d.getCPtr(Axis), Focal), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d_Parabola(OCC.gp.gp_Ax2d D, OCC.gp.gp_Pnt2d F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_4(OCC.gp.gp_Ax2d.getCPtr(D), OCC.gp.gp_Pnt2d.getCPtr(F)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// SetFocal returns nothing, so the change can only be observed through the getters, which read
    /// the same native object afterwards.
    /// </summary>
    public void SetFocal(double Focal) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_SetFocal(swigCPtr, Focal);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Prb is passed as its native pointer, and the native call works on the object behind
    /// swigCPtr, not on a managed copy.
    /// </summary>
    public void SetParab2d(OCC.gp.gp_Parab2d Prb) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_SetParab2d(swigCPtr, OCC.gp.gp_Parab2d.getCPtr(Prb));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new managed wrapper that owns the pointer from the native call. Directrix and
    /// Focus below follow the same pattern with their own wrapper types.
    /// </summary>
    public OCC.gp.gp_Parab2d Parab2d() {
      OCC.gp.gp_Parab2d ret = new OCC.gp.gp_Parab2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Parab2d(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax2d Directrix() {
      OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Directrix(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pnt2d Focus() {
      OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Focus(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Focal and Parameter return plain doubles straight from native code, so no wrapper or
    /// ownership is involved.
    /// </summary>
    public double Focal() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Focal(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Parameter() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Parameter(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The DumpJson overloads map to two native entry points, one taking theDepth and one without
    /// it. Both pass the stream as the native pointer taken from theOStream.
    /// </summary>
    public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so it needs no instance and no swigCPtr. The string comes directly from the native
    /// call.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// T is converted through the Standard_Transient pointer accessor, and whatever pointer the
    /// native cast returns is wrapped with ownership set to true.
    /// </summary>
    public static Geom2d_Parabola DownCast(OCC.Standard.Standard_Transient T) {
      Geom2d_Parabola ret = new Geom2d_Parabola(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      // Wraps the native type descriptor in a Standard_Type that owns the returned pointer.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
