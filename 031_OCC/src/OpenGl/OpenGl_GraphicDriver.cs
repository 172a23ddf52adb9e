/*
 * Wraps a native OpenGL graphic driver: construction, context setup, render-window creation,
 * option access and raw handle retrieval. Every method calls OCCwrapCSharpPINVOKE with swigCPtr
 * and rethrows any SWIGPendingException before returning. Ownership differs by method.
 * Constructors, CreateRenderWindow, DownCast and TypeOf wrap results with ownership true. Options,
 * ChangeOptions and GetStateCounter wrap them with false. The raw display, context and config
 * getters return bare IntPtr values without any wrapper.
 */
using OCC.TCollection;
using OCC.SWIG;
using OCC.Graphic3d;
using OCC.Aspect;
using OCC.Standard;
using System;
namespace OCC.OpenGl {
public class OpenGl_GraphicDriver : Graphic3d_GraphicDriver {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn is handed to Graphic3d_GraphicDriver to govern
  /// release.
  /// </summary>
  public OpenGl_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, so it can be called before any driver exists. It returns the native type name string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDisp becomes a raw pointer through Standard_Transient.getCPtr, and theToInitialize is
  /// passed unchanged to the native constructor.
  /// </summary>
  public OpenGl_GraphicDriver(Aspect_DisplayConnection theDisp, bool theToInitialize) : this(OCCwrapCSharpPINVOKE.new_OpenGl_GraphicDriver__SWIG_0(Standard_Transient.getCPtr(theDisp), theToInitialize), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the native overload without the initialize flag, so the native side picks that behaviour.
  /// </summary>
  public OpenGl_GraphicDriver(Aspect_DisplayConnection theDisp) : this(OCCwrapCSharpPINVOKE.new_OpenGl_GraphicDriver__SWIG_1(Standard_Transient.getCPtr(theDisp)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReleaseContext() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ReleaseContext(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool InitContext() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InitContext(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three EGL handles are passed through as raw IntPtr values, with no wrapping or checks on
  /// this side.
  /// </summary>
  public bool InitEglContext(IntPtr theEglDisplay, IntPtr theEglContext, IntPtr theEglConfig) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InitEglContext(swigCPtr, theEglDisplay, theEglContext, theEglConfig);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can replace it. Both windows become raw pointers, theContext is
  /// forwarded unchanged, and the result is wrapped with ownership true.
  /// </summary>
  public virtual OpenGl_Window CreateRenderWindow(Aspect_Window theNativeWindow, Aspect_Window theSizeWindow, IntPtr theContext) {
    OpenGl_Window ret = new OpenGl_Window(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_CreateRenderWindow(swigCPtr, Standard_Transient.getCPtr(theNativeWindow), Standard_Transient.getCPtr(theSizeWindow), theContext), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so the wrapper never owns the native caps object.
  /// </summary>
  public OpenGl_Caps Options() {
    OpenGl_Caps ret = new OpenGl_Caps(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Options(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a different native entry point than Options, but uses the same non-owning wrap.
  /// </summary>
  public OpenGl_Caps ChangeOptions() {
    OpenGl_Caps ret = new OpenGl_Caps(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ChangeOptions(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBuffersNoSwap(bool theIsNoSwap) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetBuffersNoSwap(swigCPtr, theIsNoSwap);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native pointer unchanged. It is not wrapped, so no disposal is tied to it.
  /// </summary>
  public IntPtr getRawGlDisplay() {
    IntPtr ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_getRawGlDisplay(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr getRawGlContext() {
    IntPtr ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_getRawGlContext(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr getRawGlConfig() {
    IntPtr ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_getRawGlConfig(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeviceLost() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_setDeviceLost(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer yields null. Otherwise the wrapper is non-owning, so its Dispose never
  /// calls delete_OpenGl_StateCounter.
  /// </summary>
  public OpenGl_StateCounter GetStateCounter() {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetStateCounter(swigCPtr);
    OpenGl_StateCounter ret = (cPtr == IntPtr.Zero) ? null : new OpenGl_StateCounter(cPtr, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native uint unchanged. Any numbering rules live on the native side.
  /// </summary>
  public uint GetNextPrimitiveArrayUID() {
    uint ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetNextPrimitiveArrayUID(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result with ownership true, whatever pointer comes back.
  /// </summary>
  public static OpenGl_GraphicDriver DownCast(Standard_Transient T) {
    OpenGl_GraphicDriver ret = new OpenGl_GraphicDriver(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
