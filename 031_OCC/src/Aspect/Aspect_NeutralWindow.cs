/*
 * Wraps a native window that accepts an externally created window handle instead of creating one.
 * After the default constructor, callers pass raw native handles and set position or size. Each
 * setter returns the bool from native code and checks for a pending native error. The wrapper
 * builds on Aspect_Window and keeps no pointer field of its own.
 */
namespace OCC.Aspect
{
using System;
using OCC.SWIG;

public class Aspect_NeutralWindow : Aspect_Window {
  /// <summary>
  /// The pointer goes unchanged to Aspect_Window, whose handle every method below forwards.
  /// </summary>
  public Aspect_NeutralWindow(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_NeutralWindow() : this(OCCwrapCSharpPINVOKE.new_Aspect_NeutralWindow(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IntPtr is passed through as is, and this wrapper does not validate it or take ownership of
  /// it.
  /// </summary>
  public bool SetNativeHandle(IntPtr theWindow) {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_SetNativeHandle(swigCPtr, theWindow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three raw handles go to native code in this order: window, parent window, then framebuffer
  /// configuration.
  /// </summary>
  public bool SetNativeHandles(IntPtr theWindow, IntPtr theParentWindow, IntPtr theFbConfig) {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_SetNativeHandles(swigCPtr, theWindow, theParentWindow, theFbConfig);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetPosition(int theX1, int theY1) {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_SetPosition__SWIG_0(swigCPtr, theX1, theY1);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marked new, so it hides the base four-argument SetPosition only when called through this type.
  /// The two-argument overload above is separate.
  /// </summary>
  public new bool SetPosition(int theX1, int theY1, int theX2, int theY2) {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_SetPosition__SWIG_1(swigCPtr, theX1, theY1, theX2, theY2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetSize(int theWidth, int theHeight) {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_SetSize(swigCPtr, theWidth, theHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the base handle of T and wraps the returned pointer as a new owning wrapper.
  /// </summary>
  public static new Aspect_NeutralWindow DownCast(Standard.Standard_Transient T) {
    Aspect_NeutralWindow ret = new Aspect_NeutralWindow(OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_NeutralWindow_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
