/*
 * Managed wrapper for a native modification built from a gp_Trsf. It derives from
 * BRepTools_Modification, which receives its pointer and ownership flag. Trsf hands back the
 * stored transform as a non-owning view tied to this object, while IsCopyMesh and the static type
 * helpers forward to native entry points with the same pending-exception check.
 */
namespace OCC.BRepTools {
using System;

public class BRepTools_TrsfModification : BRepTools_Modification {
  public BRepTools_TrsfModification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The transform is passed by native pointer, and the new native object is owned by this wrapper.
  /// </summary>
  public BRepTools_TrsfModification(OCC.gp.gp_Trsf T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools_TrsfModification(OCC.gp.gp_Trsf.getCPtr(T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The gp_Trsf wrapper is built with ownership false and this as its parent, so disposing it does
  /// not free the transform's native data. The result is returned inside a CRef.
  /// </summary>
  public OCC.gp.gp_Trsf.CRef Trsf() {
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_TrsfModification_Trsf(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Trsf.CRef(ret);
  }

  public bool IsCopyMesh() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_TrsfModification_IsCopyMesh(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_TrsfModification_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other DownCast methods, the result is always a new owning wrapper and never a C#
  /// null.
  /// </summary>
  public static BRepTools_TrsfModification DownCast(OCC.Standard.Standard_Transient T) {
    BRepTools_TrsfModification ret = new BRepTools_TrsfModification(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_TrsfModification_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_TrsfModification_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
