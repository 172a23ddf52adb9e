/*
 * Exposes a native graphic driver that extends the OpenGL driver wrapper, with a default
 * constructor, a type name, a down-cast and a type descriptor. Each member calls its
 * OCCwrapCSharpPINVOKE entry and rethrows any pending native exception before returning.
 */
using System;

namespace OCC.D3DHost {
public class D3DHost_GraphicDriver : OCC.OpenGl.OpenGl_GraphicDriver {
  public D3DHost_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates the native driver first and adopts it with ownership through the pointer constructor;
  /// the pending-exception check runs in the body, only after that chaining has finished.
  /// </summary>
  public D3DHost_GraphicDriver() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_D3DHost_GraphicDriver(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.D3DHost_GraphicDriver_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native down-cast result of T in a new owning wrapper, and 'new' hides the OpenGL
  /// driver's own DownCast.
  /// </summary>
  public static new D3DHost_GraphicDriver DownCast(OCC.Standard.Standard_Transient T) {
    D3DHost_GraphicDriver ret = new D3DHost_GraphicDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.D3DHost_GraphicDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.D3DHost_GraphicDriver_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
