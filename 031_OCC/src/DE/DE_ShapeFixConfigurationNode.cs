/*
 * Exposes a native configuration node that adds a ShapeFixParameters property to
 * DE_ConfigurationNode, alongside the usual type-name, DownCast and TypeOf access. Its getter and
 * setter pass through native calls and throw any exception those calls leave pending.
 */
namespace OCC.DE
{
using System;
using OCC.Standard;

public class DE_ShapeFixConfigurationNode : DE_ConfigurationNode {
  public DE_ShapeFixConfigurationNode(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  // Ensure transient inheritance is applied
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public static new string get_type_name() { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixConfigurationNode_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public DE_ShapeFixParameters ShapeFixParameters { 
    // Passes only the native pointer of value to the native setter.
    set { OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixConfigurationNode_ShapeFixParameters_set(swigCPtr, DE_ShapeFixParameters.getCPtr(value)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    // A zero native pointer yields null. Otherwise the wrapper is created with ownership false, so
    // it borrows memory held by the node, and the node should stay alive while the result is used.
    get { IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixConfigurationNode_ShapeFixParameters_get(swigCPtr); DE_ShapeFixParameters ret = (cPtr == IntPtr.Zero) ? null : new DE_ShapeFixParameters(cPtr, false); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; } 
  }

  /// <summary>
  /// Wraps the down-cast result as owning with no zero-pointer check, like DE_Provider.DownCast.
  /// </summary>
  public static new DE_ShapeFixConfigurationNode DownCast(Standard_Transient T) { DE_ShapeFixConfigurationNode ret = new DE_ShapeFixConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public static new Standard_Type TypeOf() { Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixConfigurationNode_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
}

} // namespace OCC.DE
