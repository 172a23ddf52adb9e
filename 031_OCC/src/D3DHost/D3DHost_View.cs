/*
 * Wraps a native view that extends the OpenGL view wrapper and adds access to a D3d colour
 * surface. Construction, down-casting and type lookup each go through OCCwrapCSharpPINVOKE,
 * followed by a check that rethrows any pending native exception.
 */
using System;

namespace OCC.D3DHost {
public class D3DHost_View : OCC.OpenGl.OpenGl_View {
  public D3DHost_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Returns the raw native pointer without wrapping it, so no managed object takes ownership of
  /// the surface or releases it.
  /// </summary>
  public IntPtr D3dColorSurface() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.D3DHost_View_D3dColorSurface(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The manager, driver and caps are passed as transient handles, while the state counter uses its
  /// own getCPtr. The new native view is then adopted with ownership.
  /// </summary>
  public D3DHost_View(OCC.Graphic3d.Graphic3d_StructureManager theMgr, D3DHost_GraphicDriver theDriver, OCC.OpenGl.OpenGl_Caps theCaps, OCC.OpenGl.OpenGl_StateCounter theCounter) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_D3DHost_View(OCC.Standard.Standard_Transient.getCPtr(theMgr), OCC.Standard.Standard_Transient.getCPtr(theDriver), OCC.Standard.Standard_Transient.getCPtr(theCaps), OCC.OpenGl.OpenGl_StateCounter.getCPtr(theCounter)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native down-cast result of T in an owning D3DHost_View; 'new' hides the OpenGL
  /// view's DownCast.
  /// </summary>
  public static new D3DHost_View DownCast(OCC.Standard.Standard_Transient T) {
    D3DHost_View ret = new D3DHost_View(OCC.SWIG.OCCwrapCSharpPINVOKE.D3DHost_View_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.D3DHost_View_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
