/*
 * Base wrapper for native presentation aspects, placed between Standard_Transient and concrete
 * aspects such as Prs3d_ArrowAspect. It adds virtual DumpJson overloads, which subclasses override
 * to reach their own native dump. It also declares static get_type_name, DownCast and TypeOf
 * members that subclasses hide with new.
 */
namespace OCC {
namespace Prs3d {
using System;

public class Prs3d_BasicAspect : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Takes an existing native pointer and leaves storage and release to Standard_Transient.
  /// </summary>
  public Prs3d_BasicAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
}

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_BasicAspect_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual so that overrides in subclasses are dispatched even through a base-typed
  /// reference.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_BasicAspect_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_BasicAspect_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Prs3d_BasicAspect DownCast(OCC.Standard.Standard_Transient T) {
    // The cast result is always wrapped with ownership true, and a null T reaches the native call
    // as a zero handle.
    Prs3d_BasicAspect ret = new Prs3d_BasicAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_BasicAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    // Static and hidden by subclasses, so the declared type at the call site picks which
    // descriptor is returned.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_BasicAspect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
