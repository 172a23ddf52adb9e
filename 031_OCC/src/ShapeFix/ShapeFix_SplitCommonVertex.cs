/*
 * Wraps a native object that receives a shape through Init, works on it in Perform and gives a
 * shape back through Shape. Each method passes swigCPtr to a matching OCCwrapCSharpPINVOKE entry
 * point and rethrows any exception left pending. No state is kept in C#, so the link between these
 * three calls lies entirely in the native object.
 */
namespace OCC.ShapeFix {
using System;
using OCC.Standard;
using OCC.TopoDS;
using OCC.SWIG;

/*! @cond Doxygen_Suppress */
public 
class ShapeFix_SplitCommonVertex : ShapeFix_Root {
  public ShapeFix_SplitCommonVertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
}

private void ensureTransientInheritance() {
    checkTransientInheritance();
}

  /// <summary>
  /// There is only a default constructor, so a shape can reach the native object only through Init.
  /// </summary>
  public ShapeFix_SplitCommonVertex() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_SplitCommonVertex(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Shape S) {
    // Only the shape's native pointer is passed, so the caller's TopoDS_Shape wrapper is left as
    // it was.
    OCCwrapCSharpPINVOKE.ShapeFix_SplitCommonVertex_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform() {
    // Returns nothing, unlike Perform in ShapeFix_Shell and ShapeFix_Solid, so a failure shows
    // only as a thrown pending exception or in what Shape returns.
    OCCwrapCSharpPINVOKE.ShapeFix_SplitCommonVertex_Perform(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    // Each call wraps the native result in a new TopoDS_Shape marked as owning it.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_SplitCommonVertex_Shape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeFix_SplitCommonVertex_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ShapeFix_SplitCommonVertex DownCast(OCC.Standard.Standard_Transient T) {
    ShapeFix_SplitCommonVertex ret = new ShapeFix_SplitCommonVertex(OCCwrapCSharpPINVOKE.ShapeFix_SplitCommonVertex_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeFix_SplitCommonVertex_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/*! @endcond */
} // namespace OCC.ShapeFix
