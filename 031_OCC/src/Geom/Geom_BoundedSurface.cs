/*
 * Wraps a native surface object and adds only static type helpers on top of Geom_Surface.
 * Geom_BezierSurface derives from it, and all geometry calls come from the base or derived
 * wrappers.
 */
namespace OCC.Geom {
public class Geom_BoundedSurface : Geom_Surface {
  public Geom_BoundedSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The new modifier hides Geom_Surface's static version, so the name returned depends on which
  /// class is named at the call site.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result in a new owning wrapper; TypeOf likewise returns a new owning
  /// object on each call.
  /// </summary>
  public new static Geom_BoundedSurface DownCast(OCC.Standard.Standard_Transient T) {
    Geom_BoundedSurface ret = new Geom_BoundedSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
