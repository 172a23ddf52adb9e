/*
 * Wraps a native window object and extends the managed window base class. A window is made either
 * from a window class, title, style and pixel rectangle, or from an existing window handle, and
 * every constructor owns the native object. Static helpers turn key and mouse input into unsigned
 * flag values. Instance methods map, move and repaint the window, register raw input and hand
 * messages to a listener. Each method forwards to a native entry point and then rethrows any
 * exception the native side left pending.
 */
using System;

namespace OCC.WNT {
public class WNT_Window : OCC.Aspect.Aspect_Window {
  public WNT_Window(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Translates a native key code into an unsigned key value; the new modifier hides the base
  /// static, so the call resolves by the class named in it.
  /// </summary>
  public new static uint VirtualKeyFromNative(int theKey) {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_VirtualKeyFromNative(theKey);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both event helpers take the message parameter as an opaque pointer wrapper and pass only its
  /// native handle across.
  /// </summary>
  public new static uint MouseKeyFlagsFromEvent(OCC.SWIG.SWIGTYPE_p_WPARAM theKeys) {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_MouseKeyFlagsFromEvent(OCC.SWIG.SWIGTYPE_p_WPARAM.getCPtr(theKeys));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static uint MouseButtonsFromEvent(OCC.SWIG.SWIGTYPE_p_WPARAM theKeys) {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_MouseButtonsFromEvent(OCC.SWIG.SWIGTYPE_p_WPARAM.getCPtr(theKeys));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Async pair takes no event argument, so the result reflects the input state at call time
  /// rather than a particular message.
  /// </summary>
  public new static uint MouseKeyFlagsAsync() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_MouseKeyFlagsAsync();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static uint MouseButtonsAsync() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_MouseButtonsAsync();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Longest creation overload: theClass goes across by its transient handle and theBackColor as
  /// its integer enum value, while the remaining pointers are passed unchanged.
  /// </summary>
  public WNT_Window(string theTitle, WNT_WClass theClass, uint theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, OCC.Quantity.Quantity_NameOfColor theBackColor, IntPtr theParent, IntPtr theMenu, IntPtr theClientStruct) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_0(theTitle, OCC.Standard.Standard_Transient.getCPtr(theClass), theStyle, thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor, theParent, theMenu, theClientStruct), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload omits the last argument of the one above and calls its own native entry
  /// point, which decides what the omitted arguments become.
  /// </summary>
  public WNT_Window(string theTitle, WNT_WClass theClass, uint theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, OCC.Quantity.Quantity_NameOfColor theBackColor, IntPtr theParent, IntPtr theMenu) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_1(theTitle, OCC.Standard.Standard_Transient.getCPtr(theClass), theStyle, thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor, theParent, theMenu), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_Window(string theTitle, WNT_WClass theClass, uint theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, OCC.Quantity.Quantity_NameOfColor theBackColor, IntPtr theParent) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_2(theTitle, OCC.Standard.Standard_Transient.getCPtr(theClass), theStyle, thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor, theParent), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_Window(string theTitle, WNT_WClass theClass, uint theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, OCC.Quantity.Quantity_NameOfColor theBackColor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_3(theTitle, OCC.Standard.Standard_Transient.getCPtr(theClass), theStyle, thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_Window(string theTitle, WNT_WClass theClass, uint theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_4(theTitle, OCC.Standard.Standard_Transient.getCPtr(theClass), theStyle, thePxLeft, thePxTop, thePxWidth, thePxHeight), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the wrapper from a window handle rather than from a class and rectangle, optionally
  /// with a background color.
  /// </summary>
  public WNT_Window(IntPtr theHandle, OCC.Quantity.Quantity_NameOfColor theBackColor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_5(theHandle, (int)theBackColor), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_Window(IntPtr theHandle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_6(theHandle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCursor(IntPtr theCursor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_SetCursor(swigCPtr, theCursor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base Map with no arguments; the overload below passes an integer mode through
  /// unchanged.
  /// </summary>
  public override void Map() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Map__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Map(int theMapMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Map__SWIG_1(swigCPtr, theMapMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four coordinates are passed through in the given order, and this wrapper does no range or
  /// ordering check on them.
  /// </summary>
  public void SetPos(int X, int Y, int X1, int Y1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_SetPos(swigCPtr, X, Y, X1, Y1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override takes a display connection and passes its transient handle; the parameterless
  /// virtual overload below calls a separate native entry point.
  /// </summary>
  public override void InvalidateContent(OCC.Aspect.Aspect_DisplayConnection theDisp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_InvalidateContent__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDisp));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InvalidateContent() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_InvalidateContent__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr HWindow() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_HWindow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr HParentWindow() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_HParentWindow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values 1 and 2 are separate bits, so they combine with bitwise OR: (uint)RawInputMask_Mouse |
  /// (uint)RawInputMask_SpaceMouse gives 3 to request both.
  /// </summary>
  public enum RawInputMask {
    RawInputMask_Mouse = 1,
    RawInputMask_SpaceMouse = 2
  }

  /// <summary>
  /// Takes the mask as a plain uint, so enum values must be cast; the int result comes straight
  /// from the native call.
  /// </summary>
  public int RegisterRawInputDevices(uint theRawDeviceMask) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_RegisterRawInputDevices(swigCPtr, theRawDeviceMask);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the listener's native handle crosses over. This method never assigns theListener, so the
  /// ref leaves the caller's variable as it was, and the bool result comes straight from native.
  /// </summary>
  public virtual bool ProcessMessage(ref OCC.Aspect.Aspect_WindowInputListener theListener, OCC.SWIG.SWIGTYPE_p_tagMSG theMsg) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_ProcessMessage(swigCPtr, OCC.Aspect.Aspect_WindowInputListener.getCPtr(theListener), OCC.SWIG.SWIGTYPE_p_tagMSG.getCPtr(theMsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new WNT_Window DownCast(OCC.Standard.Standard_Transient T) {
    // Whatever pointer the native downcast returns is wrapped with ownership set.
    WNT_Window ret = new WNT_Window(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Returns an owned wrapper around the native type descriptor for this class.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_Window_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
