/*
 * Wraps a native swept surface for C# callers. Each method passes this object's native pointer
 * (swigCPtr) to a matching P/Invoke entry point. It then checks whether the native side recorded
 * an exception during that call and, if so, throws it before returning. Native results such as the
 * direction and the basis curve come back as new wrappers that own their pointer. Apart from the
 * pointer held by the base class, no state is kept in C#.
 */
using System;
using OCC.gp;
using OCC.Standard;
using OCC.TColStd;
using OCC.TColgp;
using OCC.Geom;
using OCC.SWIG;

namespace OCC.Geom {
public class Geom_SweptSurface : Geom_Surface {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for releasing it.
  /// </summary>
  public Geom_SweptSurface(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public gp_Dir Direction() {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_Direction(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh Geom_Curve wrapper marked as owner, so two calls give two distinct C#
  /// objects.
  /// </summary>
  public Geom_Curve BasisCurve() {
    Geom_Curve ret = new Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_BasisCurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point rather than forwarding to the two-argument overload with a
  /// default depth.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a non-null wrapper around whatever pointer the native cast yields, so comparing
  /// the result with null tells nothing about the cast.
  /// </summary>
  public static Geom_SweptSurface DownCast(Standard_Transient T) {
    Geom_SweptSurface ret = new Geom_SweptSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SweptSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
