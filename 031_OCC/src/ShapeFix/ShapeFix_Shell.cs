/*
 * Exposes a native shell-repair object to C#. Each method passes the wrapper's native pointer and
 * its own arguments to a matching entry point in OCCwrapCSharpPINVOKE, then rethrows any exception
 * that call left pending before it returns. A shell goes in through the constructor or Init.
 * Perform or FixFaceOrientation then act on the native object, and Shell, Shape, NbShells,
 * ErrorFaces and Status read back what it holds. The C# side keeps no state beyond swigCPtr, so
 * any link between calls on one instance lies in the native object.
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
class ShapeFix_Shell : ShapeFix_Root {
  /// <summary>
  /// Wraps an existing native pointer. DownCast here and FixShellTool in ShapeFix_Solid both reach
  /// this constructor with cMemoryOwn set to true.
  /// </summary>
  public ShapeFix_Shell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own to the base class.
  /// </summary>
  protected override void disposeUnused() {
}

private void ensureTransientInheritance() {
    checkTransientInheritance();
}

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check runs only after
  /// the chained constructor has already stored the pointer.
  /// </summary>
  public ShapeFix_Shell() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Shell__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object from the shell in one step, instead of the default constructor
  /// followed by Init.
  /// </summary>
  public ShapeFix_Shell(OCC.TopoDS.TopoDS_Shell shape) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Shell__SWIG_1(OCC.TopoDS.TopoDS_Shell.getCPtr(shape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Shell shell) {
    // Only the shell's native pointer is passed, and nothing is stored on the C# side.
    OCCwrapCSharpPINVOKE.ShapeFix_Shell_Init(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(shell));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Perform(OCC.Message.Message_ProgressRange theProgress) {
    // The progress range is passed by pointer, so the caller keeps its own object; the native
    // boolean is returned unchanged.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Perform() {
    // Uses a separate native overload rather than building a default progress range in C#.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_Perform__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three overloads maps to its own native entry point. The shorter ones send no value
  /// for the flags they omit, so those values are chosen on the native side, not here.
  /// </summary>
  public bool FixFaceOrientation(OCC.TopoDS.TopoDS_Shell shell, bool isAccountMultiConex, bool NonManifold) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_FixFaceOrientation__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(shell), isAccountMultiConex, NonManifold);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixFaceOrientation(OCC.TopoDS.TopoDS_Shell shell, bool isAccountMultiConex) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_FixFaceOrientation__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(shell), isAccountMultiConex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixFaceOrientation(OCC.TopoDS.TopoDS_Shell shell) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_FixFaceOrientation__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(shell));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shell Shell() {
    // Each call wraps the returned pointer in a new TopoDS_Shell marked as owning it, so repeated
    // calls give distinct C# objects.
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCCwrapCSharpPINVOKE.ShapeFix_Shell_Shell(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    // Follows the same pattern as Shell, but the result is typed as the general TopoDS_Shape.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_Shell_Shape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbShells() {
    // Nothing is cached, so the count reflects the native object at the moment of the call.
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_NbShells(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Compound ErrorFaces() {
    OCC.TopoDS.TopoDS_Compound ret = new OCC.TopoDS.TopoDS_Compound(OCCwrapCSharpPINVOKE.ShapeFix_Shell_ErrorFaces(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    // The enum is cast to int for the call, so the native side must read the same numbers that
    // ShapeExtend_Status uses.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_Status(swigCPtr, (int)status);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeFix_Face FixFaceTool() {
    // Builds a new ShapeFix_Face wrapper on each call and marks it as owning the returned pointer.
    ShapeFix_Face ret = new ShapeFix_Face(OCCwrapCSharpPINVOKE.ShapeFix_Shell_FixFaceTool(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixFaceMode() {
    // Returns the native integer without interpreting it here; FixOrientationMode below does the
    // same.
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_FixFaceMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FixOrientationMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_FixOrientationMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetNonManifoldFlag(bool isNonManifold) {
    OCCwrapCSharpPINVOKE.ShapeFix_Shell_SetNonManifoldFlag(swigCPtr, isNonManifold);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeFix_Shell_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ShapeFix_Shell DownCast(OCC.Standard.Standard_Transient T) {
    // Any Standard_Transient wrapper is accepted, because only its native pointer is passed. The
    // result is wrapped with ownership set to true.
    ShapeFix_Shell ret = new ShapeFix_Shell(OCCwrapCSharpPINVOKE.ShapeFix_Shell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeFix_Shell_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/*! @endcond */
} // namespace OCC.ShapeFix
