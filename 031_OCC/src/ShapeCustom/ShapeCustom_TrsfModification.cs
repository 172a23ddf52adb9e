/*
 * Wraps a native shape modification built from a gp_Trsf and extends BRepTools_TrsfModification.
 * It adds the same static type queries and DownCast as the sibling modification wrappers.
 * Construction passes the transformation's native pointer and takes ownership of the new native
 * object.
 */
namespace OCC.ShapeCustom {
using System;
public class ShapeCustom_TrsfModification : OCC.BRepTools.BRepTools_TrsfModification {
  public ShapeCustom_TrsfModification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so no cleanup is added beyond the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// T is handed over by its native pointer. A pending native exception is thrown only after the
  /// new pointer has been stored.
  /// </summary>
  public ShapeCustom_TrsfModification(OCC.gp.gp_Trsf T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_TrsfModification(OCC.gp.gp_Trsf.getCPtr(T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base static, so the static type named at the call site selects the result.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_TrsfModification_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native DownCast result with ownership true, so disposing it frees that reference.
  /// </summary>
  public static ShapeCustom_TrsfModification DownCast(OCC.Standard.Standard_Transient T) {
    ShapeCustom_TrsfModification ret = new ShapeCustom_TrsfModification(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_TrsfModification_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning Standard_Type wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_TrsfModification_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
