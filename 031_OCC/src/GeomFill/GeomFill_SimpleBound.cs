/*
 * Wraps a native simple-boundary object built from a 3D curve adaptor and two tolerances. It
 * reuses the handle and disposal logic of GeomFill_Boundary. Its static members hide the base ones
 * with new and query native type information for this class.
 */
namespace OCC.GeomFill {
using System;

public class GeomFill_SimpleBound : GeomFill_Boundary {
  public GeomFill_SimpleBound(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this level adds nothing when unused parts are disposed.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Curve is passed as its transient handle, and the new native object is owned by this wrapper.
  /// </summary>
  public GeomFill_SimpleBound(OCC.Adaptor3d.Adaptor3d_Curve Curve, double Tol3d, double Tolang) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomFill_SimpleBound(OCC.Standard.Standard_Transient.getCPtr(Curve), Tol3d, Tolang), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_SimpleBound_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always wrapped with ownership true, whatever T is; the native cast decides which
  /// pointer comes back.
  /// </summary>
  public static new GeomFill_SimpleBound DownCast(OCC.Standard.Standard_Transient T) {
    GeomFill_SimpleBound ret = new GeomFill_SimpleBound(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_SimpleBound_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomFill_SimpleBound_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
