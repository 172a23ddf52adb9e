/*
 * Wraps a native OpenGL view. It exposes only construction, DownCast and TypeOf, and everything
 * else is inherited from Graphic3d_CView. The constructor takes its four inputs as native pointers
 * and wraps the new view with ownership true. Every native call is followed by a check that
 * rethrows any pending native exception.
 */
using OCC.SWIG;
using OCC.Graphic3d;
using OCC.Standard;
using System;
namespace OCC.OpenGl {
public class OpenGl_View : Graphic3d_CView {
  public OpenGl_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// theCounter is converted with OpenGl_StateCounter.getCPtr, so a null counter is passed as a
  /// zero pointer. The other three arguments use Standard_Transient.getCPtr.
  /// </summary>
  public OpenGl_View(Graphic3d_StructureManager theMgr, OpenGl_GraphicDriver theDriver, OpenGl_Caps theCaps, OpenGl_StateCounter theCounter) : this(OCCwrapCSharpPINVOKE.new_OpenGl_View(Standard_Transient.getCPtr(theMgr), Standard_Transient.getCPtr(theDriver), Standard_Transient.getCPtr(theCaps), OpenGl_StateCounter.getCPtr(theCounter)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns, with ownership true.
  /// </summary>
  public static OpenGl_View DownCast(Standard_Transient T) {
    OpenGl_View ret = new OpenGl_View(OCCwrapCSharpPINVOKE.OpenGl_View_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.OpenGl_View_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
