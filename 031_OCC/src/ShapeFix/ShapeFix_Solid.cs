/*
 * Exposes a native solid-repair object to C#. Each method passes swigCPtr and its arguments to a
 * matching OCCwrapCSharpPINVOKE entry point and rethrows any exception left pending. A solid goes
 * in through the constructor or Init, Perform runs on the native object, and Solid, Shape and
 * Status read back results. FixShellTool ties this class to ShapeFix_Shell by wrapping the shell
 * fixer the native object returns. SolidFromShell instead takes its shell as a direct argument.
 */
namespace OCC.ShapeFix {
using System;
using OCC.Message;
using OCC.Standard;
using OCC.TopoDS;
using OCC.ShapeExtend;
using OCC.SWIG;

/*! @cond Doxygen_Suppress */
public 
class ShapeFix_Solid : ShapeFix_Root {
  public ShapeFix_Solid(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
}

private void ensureTransientInheritance() {
    checkTransientInheritance();
}

  public ShapeFix_Solid() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Solid__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object from the solid in one step, as an alternative to the default
  /// constructor followed by Init.
  /// </summary>
  public ShapeFix_Solid(OCC.TopoDS.TopoDS_Solid solid) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Solid__SWIG_1(OCC.TopoDS.TopoDS_Solid.getCPtr(solid)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual here, unlike Init in ShapeFix_Shell, so a subclass can replace it and calls through a
  /// ShapeFix_Solid reference will reach the override.
  /// </summary>
  public virtual void Init(OCC.TopoDS.TopoDS_Solid solid) {
    OCCwrapCSharpPINVOKE.ShapeFix_Solid_Init(swigCPtr, OCC.TopoDS.TopoDS_Solid.getCPtr(solid));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool Perform(OCC.Message.Message_ProgressRange theProgress) {
    // The progress range is passed by pointer only, so the caller keeps its own object; the native
    // boolean is returned as is.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Solid_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Perform() {
    // Calls a separate native overload rather than passing a default progress range from C#.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Solid_Perform__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Solid SolidFromShell(OCC.TopoDS.TopoDS_Shell shell) {
    // The shell is passed by pointer, and the result comes back in a new TopoDS_Solid marked as
    // owning the native object.
    OCC.TopoDS.TopoDS_Solid ret = new OCC.TopoDS.TopoDS_Solid(OCCwrapCSharpPINVOKE.ShapeFix_Solid_SolidFromShell(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(shell)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    // The enum travels as int, so its numbers must match those the native side tests.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Solid_Status(swigCPtr, (int)status);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Solid() {
    // Typed as TopoDS_Shape, not TopoDS_Solid, so a caller who needs a solid must convert the
    // result.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_Solid_Solid(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeFix_Shell FixShellTool() {
    // Each call builds a new ShapeFix_Shell through its pointer constructor, with ownership set to
    // true.
    ShapeFix_Shell ret = new ShapeFix_Shell(OCCwrapCSharpPINVOKE.ShapeFix_Solid_FixShellTool(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixShellMode() {
    // FixShellMode and FixShellOrientationMode return the native integer as is, and
    // CreateOpenSolidMode returns the native boolean; none of them is interpreted here.
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Solid_FixShellMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixShellOrientationMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Solid_FixShellOrientationMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CreateOpenSolidMode() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Solid_CreateOpenSolidMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_Solid_Shape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeFix_Solid_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ShapeFix_Solid DownCast(OCC.Standard.Standard_Transient T) {
    // Accepts any Standard_Transient wrapper and wraps the returned pointer as an owning
    // ShapeFix_Solid.
    ShapeFix_Solid ret = new ShapeFix_Solid(OCCwrapCSharpPINVOKE.ShapeFix_Solid_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeFix_Solid_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/*! @endcond */
} // namespace OCC.ShapeFix
