/*
 * Gives managed access to a native modification object derived from ShapeCustom_Modification. It
 * offers a constructor, type-name and type-descriptor queries, and a DownCast that rewraps a
 * Standard_Transient pointer as this type. Every call rethrows any pending native exception before
 * returning.
 */
namespace OCC.ShapeCustom {
using System;
public class ShapeCustom_SweptToElementary : ShapeCustom_Modification {
  /// <summary>
  /// Wraps an existing pointer, and the base class takes charge of ownership.
  /// </summary>
  public ShapeCustom_SweptToElementary(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public ShapeCustom_SweptToElementary() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_SweptToElementary(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base static of the same name, so the static type named at the call site picks
  /// which string is returned.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native DownCast returns with ownership true, so disposing the
  /// result releases it.
  /// </summary>
  public static ShapeCustom_SweptToElementary DownCast(OCC.Standard.Standard_Transient T) {
    ShapeCustom_SweptToElementary ret = new ShapeCustom_SweptToElementary(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning Standard_Type wrapper on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
