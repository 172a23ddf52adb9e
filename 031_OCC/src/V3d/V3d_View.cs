/*
 * Exposes a native 3D view object to C# through one wrapper class. Each member forwards to a
 * matching entry point in OCCwrapCSharpPINVOKE, passing the native handle swigCPtr first and
 * converting managed arguments along the way: wrapper objects become native pointers through
 * getCPtr, enums become ints, and output values travel as ref parameters. After each native call
 * the member checks SWIGPendingException.Pending and rethrows the stored exception, so a native
 * failure surfaces as a managed exception before any result is returned. Object results are
 * wrapped in new managed wrappers, most with their ownership flag set to true and a few with it
 * set to false. The class keeps no managed state of its own, so all calls act on the one native
 * object behind swigCPtr, and only the order of calls decides what each one sees.
 */
namespace OCC.V3d {
using System;

/// <summary>
/// Derives from Standard_Transient, which receives the native pointer and ownership flag. Its
/// static getCPtr is also used throughout to turn other transient wrappers (viewers, windows,
/// lights, cameras, textures, clip planes) into the raw pointers the interop layer expects.
/// </summary>
public class V3d_View : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn goes straight to the
  /// base class. The public constructors, DownCast and PickSubview reach this with true; ParentView
  /// reaches it with false.
  /// </summary>
  public V3d_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
/// <summary>
/// Left empty, so this class adds no cleanup step of its own on top of what the base class does
/// when the wrapper is disposed.
/// </summary>
protected override void disposeUnused() {
}
private void ensureTransientInheritance() { checkTransientInheritance(); }
/// <summary>
/// Static, so it needs no native instance and no swigCPtr. It fetches the type name string from the
/// interop layer and returns it only after the pending-exception check has passed.
/// </summary>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_get_type_name();
    // The same check follows every native call in this class. Without it a native failure would go
    // unnoticed and the method would return its value as if the call had succeeded.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a brand-new native view for theViewer, with theType passed as its underlying int
  /// value. The native constructor runs inside the this(...) chain, so the wrapper already holds
  /// and owns the pointer (flag true) by the time the pending check in the body can throw.
  /// </summary>
  public V3d_View(V3d_Viewer theViewer, V3d_TypeOfView theType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_View__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theViewer), (int)theType), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above but without a view type. It reaches its own entry point
  /// (_SWIG_1) rather than passing a default from C#, so any default value is chosen on the native
  /// side.
  /// </summary>
  public V3d_View(V3d_Viewer theViewer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_View__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theViewer)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the new native view from theViewer and an existing view theView, both passed as native
  /// pointers. As with the other public constructors, the resulting wrapper owns the new native
  /// object.
  /// </summary>
  public V3d_View(V3d_Viewer theViewer, V3d_View theView) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_View__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theViewer), OCC.Standard.Standard_Transient.getCPtr(theView)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theContext is a raw IntPtr and is passed through untouched, with no conversion or check here.
  /// The window goes across as its native pointer. Any exception stored during the call surfaces on
  /// the next line.
  /// </summary>
  public void SetWindow(OCC.Aspect.Aspect_Window theWindow, System.IntPtr theContext) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theWindow), theContext);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Window-only form. It takes no context argument and goes to entry point _SWIG_1 instead of
  /// _SWIG_0.
  /// </summary>
  public void SetWindow(OCC.Aspect.Aspect_Window theWindow) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theWindow));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the five parent-view forms of SetWindow. Vectors go across as native pointers and the
  /// corner enum as an int. Each shorter overload below drops arguments from the end and reaches
  /// the next numbered entry point: dropping theMargins gives _SWIG_3, and SetWindow(parent, size)
  /// gives _SWIG_5.
  /// </summary>
  public void SetWindow(V3d_View theParentView, OCC.Graphic3d.Graphic3d_Vec2d theSize, OCC.Aspect.Aspect_TypeOfTriedronPosition theCorner, OCC.Graphic3d.Graphic3d_Vec2d theOffset, OCC.Graphic3d.Graphic3d_Vec2i theMargins) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theParentView), OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(theSize), (int)theCorner, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(theOffset), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theMargins));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parent-view form without margins. It reaches _SWIG_3, so the margin value is decided on the
  /// native side.
  /// </summary>
  public void SetWindow(V3d_View theParentView, OCC.Graphic3d.Graphic3d_Vec2d theSize, OCC.Aspect.Aspect_TypeOfTriedronPosition theCorner, OCC.Graphic3d.Graphic3d_Vec2d theOffset) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theParentView), OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(theSize), (int)theCorner, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(theOffset));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parent-view form with size and corner only, reaching _SWIG_4. Offset and margins are left to
  /// the native side.
  /// </summary>
  public void SetWindow(V3d_View theParentView, OCC.Graphic3d.Graphic3d_Vec2d theSize, OCC.Aspect.Aspect_TypeOfTriedronPosition theCorner) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theParentView), OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(theSize), (int)theCorner);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest parent-view form: only the parent and the size are passed, through _SWIG_5.
  /// </summary>
  public void SetWindow(V3d_View theParentView, OCC.Graphic3d.Graphic3d_Vec2d theSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theParentView), OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(theSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a window, a previous view and two pixel corners, (theX1, theY1) and (theX2, theY2),
  /// straight through as ints. Nothing here orders the corners or checks their range; for example,
  /// (100, 50, 20, 10) arrives on the native side unchanged.
  /// </summary>
  public void SetMagnify(OCC.Aspect.Aspect_Window theWindow, V3d_View thePreviousView, int theX1, int theY1, int theX2, int theY2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetMagnify(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theWindow), OCC.Standard.Standard_Transient.getCPtr(thePreviousView), theX1, theY1, theX2, theY2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native remove call only. The managed wrapper keeps its swigCPtr afterwards, so
  /// later calls on this object still go to the same native pointer.
  /// </summary>
  public void Remove() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Remove(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain forwarder with no arguments beyond the handle. Like every void member here, it returns
  /// normally only when no exception is pending.
  /// </summary>
  public void Update() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Update(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, so a subclass can replace it. This base version just forwards to the native
  /// redraw entry point and then checks for a pending exception.
  /// </summary>
  public virtual void Redraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Redraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also virtual, and forwards to a separate native entry point from Redraw. Overriding one of the
  /// two leaves the other untouched.
  /// </summary>
  public virtual void RedrawImmediate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_RedrawImmediate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to native invalidation and returns nothing. The state it affects can be read back
  /// only through the IsInvalidated query below.
  /// </summary>
  public void Invalidate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Invalidate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged once the pending check passes. No value is cached on the
  /// managed side, so each call asks the native object again.
  /// </summary>
  public bool IsInvalidated() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsInvalidated(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate query from IsInvalidated, with its own entry point; the two flags are read
  /// independently.
  /// </summary>
  public bool IsInvalidatedImmediate() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsInvalidatedImmediate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to its own entry point, separate from Invalidate. Calling one does not call the other
  /// from this wrapper.
  /// </summary>
  public void InvalidateImmediate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_InvalidateImmediate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments beyond the handle. Any window size it uses is read on the native side, not passed
  /// from C#.
  /// </summary>
  public void MustBeResized() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_MustBeResized(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DoMapping() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DoMapping(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native bool returned as is. There is no managed collection behind it to inspect instead.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UpdateLights() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_UpdateLights(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the on/off switch and the scale factor through unchanged. The one-argument overload
  /// below leaves the factor to its own entry point instead of supplying a C# default.
  /// </summary>
  public void SetAutoZFitMode(bool theIsOn, double theScaleFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAutoZFitMode__SWIG_0(swigCPtr, theIsOn, theScaleFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Switch-only form reaching _SWIG_1. Whatever factor is in effect is decided on the native side.
  /// </summary>
  public void SetAutoZFitMode(bool theIsOn) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAutoZFitMode__SWIG_1(swigCPtr, theIsOn);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the switch back from the native side. Paired with AutoZFitScaleFactor, which reads the
  /// factor separately.
  /// </summary>
  public bool AutoZFitMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_AutoZFitMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double unchanged.
  /// </summary>
  public double AutoZFitScaleFactor() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_AutoZFitScaleFactor(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards with no arguments. Which scale factor it uses is determined natively, not passed
  /// here.
  /// </summary>
  public void AutoZFit() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_AutoZFit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes an explicit scale factor through _SWIG_0. The parameterless overload below uses _SWIG_1
  /// instead of a C# default, so the two can differ only by what the native side chooses.
  /// </summary>
  public void ZFitAll(double theScaleFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZFitAll__SWIG_0(swigCPtr, theScaleFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ZFitAll() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZFitAll__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three doubles travel untouched, together with the colour type cast to its int value. No
  /// range check happens here, so out-of-range components reach the native side as given.
  /// </summary>
  public void SetBackgroundColor(OCC.Quantity.Quantity_TypeOfColor theType, double theV1, double theV2, double theV3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundColor__SWIG_0(swigCPtr, (int)theType, theV1, theV2, theV3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colour-object form. Only the native pointer of theColor is passed, so the managed
  /// Quantity_Color is not copied here.
  /// </summary>
  public void SetBackgroundColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest gradient form: two colours as native pointers, the fill method as an int and an update
  /// flag. The two shorter overloads drop theToUpdate and then theFillStyle, reaching _SWIG_1 and
  /// _SWIG_2.
  /// </summary>
  public void SetBgGradientColors(OCC.Quantity.Quantity_Color theColor1, OCC.Quantity.Quantity_Color theColor2, OCC.Aspect.Aspect_GradientFillMethod theFillStyle, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor1), OCC.Quantity.Quantity_Color.getCPtr(theColor2), (int)theFillStyle, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gradient form without the update flag, reaching _SWIG_1.
  /// </summary>
  public void SetBgGradientColors(OCC.Quantity.Quantity_Color theColor1, OCC.Quantity.Quantity_Color theColor2, OCC.Aspect.Aspect_GradientFillMethod theFillStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_1(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor1), OCC.Quantity.Quantity_Color.getCPtr(theColor2), (int)theFillStyle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colours-only gradient form, reaching _SWIG_2. Fill method and update flag are decided on the
  /// native side.
  /// </summary>
  public void SetBgGradientColors(OCC.Quantity.Quantity_Color theColor1, OCC.Quantity.Quantity_Color theColor2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_2(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor1), OCC.Quantity.Quantity_Color.getCPtr(theColor2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Style plus update flag. The shorter forms below drop the flag and then the style, so
  /// SetBgGradientStyle() reaches _SWIG_2 with no argument at all.
  /// </summary>
  public void SetBgGradientStyle(OCC.Aspect.Aspect_GradientFillMethod theMethod, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientStyle__SWIG_0(swigCPtr, (int)theMethod, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Style-only form, reaching _SWIG_1.
  /// </summary>
  public void SetBgGradientStyle(OCC.Aspect.Aspect_GradientFillMethod theMethod) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientStyle__SWIG_1(swigCPtr, (int)theMethod);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No-argument form, reaching _SWIG_2. The style used is chosen entirely on the native side.
  /// </summary>
  public void SetBgGradientStyle() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientStyle__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file name goes to the interop method as a string and is marshalled there. Nothing in this
  /// wrapper checks for null or for an existing file, and failures surface only through the
  /// pending-exception check.
  /// </summary>
  public void SetBackgroundImage(string theFileName, OCC.Aspect.Aspect_FillMethod theFillStyle, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_0(swigCPtr, theFileName, (int)theFillStyle, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// File-name form without the update flag, reaching _SWIG_1.
  /// </summary>
  public void SetBackgroundImage(string theFileName, OCC.Aspect.Aspect_FillMethod theFillStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_1(swigCPtr, theFileName, (int)theFillStyle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// File-name-only form, reaching _SWIG_2. Fill style and update are left to the native side.
  /// </summary>
  public void SetBackgroundImage(string theFileName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_2(swigCPtr, theFileName);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Texture forms mirror the file-name forms: the texture goes as a transient pointer, and the
  /// shorter overloads reach _SWIG_4 and _SWIG_5.
  /// </summary>
  public void SetBackgroundImage(OCC.Graphic3d.Graphic3d_Texture2D theTexture, OCC.Aspect.Aspect_FillMethod theFillStyle, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTexture), (int)theFillStyle, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Texture form without the update flag.
  /// </summary>
  public void SetBackgroundImage(OCC.Graphic3d.Graphic3d_Texture2D theTexture, OCC.Aspect.Aspect_FillMethod theFillStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTexture), (int)theFillStyle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Texture-only form, reaching _SWIG_5.
  /// </summary>
  public void SetBackgroundImage(OCC.Graphic3d.Graphic3d_Texture2D theTexture) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTexture));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the fill style only, passing the enum as an int. The one-argument overload drops the
  /// update flag and reaches _SWIG_1.
  /// </summary>
  public void SetBgImageStyle(OCC.Aspect.Aspect_FillMethod theFillStyle, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgImageStyle__SWIG_0(swigCPtr, (int)theFillStyle, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fill-style-only form, with no update flag passed.
  /// </summary>
  public void SetBgImageStyle(OCC.Aspect.Aspect_FillMethod theFillStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgImageStyle__SWIG_1(swigCPtr, (int)theFillStyle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two bools in a row, theToUpdatePBREnv then theToUpdate. Swapping them still compiles, so
  /// callers must keep this order. The shorter overloads drop theToUpdate and then
  /// theToUpdatePBREnv.
  /// </summary>
  public void SetBackgroundCubeMap(OCC.Graphic3d.Graphic3d_CubeMap theCubeMap, bool theToUpdatePBREnv, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundCubeMap__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCubeMap), theToUpdatePBREnv, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cube-map form with the environment flag only, reaching _SWIG_1.
  /// </summary>
  public void SetBackgroundCubeMap(OCC.Graphic3d.Graphic3d_CubeMap theCubeMap, bool theToUpdatePBREnv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundCubeMap__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCubeMap), theToUpdatePBREnv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cube-map-only form, reaching _SWIG_2.
  /// </summary>
  public void SetBackgroundCubeMap(OCC.Graphic3d.Graphic3d_CubeMap theCubeMap) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundCubeMap__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCubeMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer in a new Aspect_SkydomeBackground with ownership true. Each
  /// call therefore yields a distinct managed object, even if the native value did not change.
  /// </summary>
  public OCC.Aspect.Aspect_SkydomeBackground BackgroundSkydome() {
    OCC.Aspect.Aspect_SkydomeBackground ret = new OCC.Aspect.Aspect_SkydomeBackground(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_BackgroundSkydome(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The skydome goes across through Aspect_SkydomeBackground.getCPtr, not the transient getCPtr,
  /// since that type is not passed as a transient here. The shorter overload below drops
  /// theToUpdatePBREnv.
  /// </summary>
  public void SetBackgroundSkydome(OCC.Aspect.Aspect_SkydomeBackground theAspect, bool theToUpdatePBREnv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundSkydome__SWIG_0(swigCPtr, OCC.Aspect.Aspect_SkydomeBackground.getCPtr(theAspect), theToUpdatePBREnv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Skydome-only form, reaching _SWIG_1.
  /// </summary>
  public void SetBackgroundSkydome(OCC.Aspect.Aspect_SkydomeBackground theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundSkydome__SWIG_1(swigCPtr, OCC.Aspect.Aspect_SkydomeBackground.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native bool returned unchanged after the pending check.
  /// </summary>
  public bool IsImageBasedLighting() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsImageBasedLighting(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two bools again: the enable switch first, then the update flag. The one-argument form below
  /// reaches _SWIG_1 without the update flag.
  /// </summary>
  public void SetImageBasedLighting(bool theToEnableIBL, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetImageBasedLighting__SWIG_0(swigCPtr, theToEnableIBL, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enable-only form.
  /// </summary>
  public void SetImageBasedLighting(bool theToEnableIBL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetImageBasedLighting__SWIG_1(swigCPtr, theToEnableIBL);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the update flag explicitly. GeneratePBREnvironment() below leaves it to entry point
  /// _SWIG_1.
  /// </summary>
  public void GeneratePBREnvironment(bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GeneratePBREnvironment__SWIG_0(swigCPtr, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GeneratePBREnvironment() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GeneratePBREnvironment__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors GeneratePBREnvironment, with the same flag or no-flag split between _SWIG_0 and
  /// _SWIG_1.
  /// </summary>
  public void ClearPBREnvironment(bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ClearPBREnvironment__SWIG_0(swigCPtr, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearPBREnvironment() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ClearPBREnvironment__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The environment texture goes as a transient pointer. TextureEnv further down reads it back
  /// into a new owned wrapper.
  /// </summary>
  public void SetTextureEnv(OCC.Graphic3d.Graphic3d_TextureEnv theTexture) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetTextureEnv(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTexture));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six doubles in a fixed order: a point (X, Y, Z), then a direction (Vx, Vy, Vz). All six go to
  /// the native side without any normalisation here.
  /// </summary>
  public void SetAxis(double X, double Y, double Z, double Vx, double Vy, double Vz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAxis(swigCPtr, X, Y, Z, Vx, Vy, Vz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the enum as its int value. Visualization further down reads it back and casts the int
  /// to the enum again.
  /// </summary>
  public void SetVisualization(V3d_TypeOfVisualization theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetVisualization(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Switches on a specific light passed as a transient pointer. The parameterless overload below
  /// uses its own entry point instead of passing a null light.
  /// </summary>
  public void SetLightOn(OCC.Graphic3d.Graphic3d_CLight theLight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOn__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No-light form, reaching _SWIG_1. Which lights it affects is decided natively.
  /// </summary>
  public void SetLightOn() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOn__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SetLightOn with the same split: a specific light here, none in the overload
  /// below.
  /// </summary>
  public void SetLightOff(OCC.Graphic3d.Graphic3d_CLight theLight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOff__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No-light form of SetLightOff, reaching _SWIG_1.
  /// </summary>
  public void SetLightOff() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOff__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the given light. The light is passed only by pointer, so the
  /// managed wrapper is not inspected.
  /// </summary>
  public bool IsActiveLight(OCC.Graphic3d.Graphic3d_CLight theLight) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsActiveLight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the bool from the native call directly. The wrapper does not store either the argument
  /// or the result.
  /// </summary>
  public bool SetImmediateUpdate(bool theImmediateUpdate) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetImmediateUpdate(swigCPtr, theImmediateUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new V3d_Trihedron with ownership true. A zero pointer is still
  /// wrapped, because there is no zero check here, unlike ParentView.
  /// </summary>
  public V3d_Trihedron Trihedron(bool theToCreate) {
    V3d_Trihedron ret = new V3d_Trihedron(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Trihedron__SWIG_0(swigCPtr, theToCreate), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the form above but without theToCreate, reaching _SWIG_1.
  /// </summary>
  public V3d_Trihedron Trihedron() {
    V3d_Trihedron ret = new V3d_Trihedron(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Trihedron__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seven overloads, each dropping one argument from the end. With three colours and a size ratio
  /// the call reaches _SWIG_2; with two colours, _SWIG_4; with none, _SWIG_6. theNbFacettes is a
  /// plain int passed unchanged.
  /// </summary>
  public void ZBufferTriedronSetup(OCC.Quantity.Quantity_Color theXColor, OCC.Quantity.Quantity_Color theYColor, OCC.Quantity.Quantity_Color theZColor, double theSizeRatio, double theAxisDiametr, int theNbFacettes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_0(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theXColor), OCC.Quantity.Quantity_Color.getCPtr(theYColor), OCC.Quantity.Quantity_Color.getCPtr(theZColor), theSizeRatio, theAxisDiametr, theNbFacettes);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops theNbFacettes and reaches _SWIG_1.
  /// </summary>
  public void ZBufferTriedronSetup(OCC.Quantity.Quantity_Color theXColor, OCC.Quantity.Quantity_Color theYColor, OCC.Quantity.Quantity_Color theZColor, double theSizeRatio, double theAxisDiametr) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_1(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theXColor), OCC.Quantity.Quantity_Color.getCPtr(theYColor), OCC.Quantity.Quantity_Color.getCPtr(theZColor), theSizeRatio, theAxisDiametr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops the axis diameter too and reaches _SWIG_2.
  /// </summary>
  public void ZBufferTriedronSetup(OCC.Quantity.Quantity_Color theXColor, OCC.Quantity.Quantity_Color theYColor, OCC.Quantity.Quantity_Color theZColor, double theSizeRatio) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_2(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theXColor), OCC.Quantity.Quantity_Color.getCPtr(theYColor), OCC.Quantity.Quantity_Color.getCPtr(theZColor), theSizeRatio);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colours only, reaching _SWIG_3.
  /// </summary>
  public void ZBufferTriedronSetup(OCC.Quantity.Quantity_Color theXColor, OCC.Quantity.Quantity_Color theYColor, OCC.Quantity.Quantity_Color theZColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_3(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theXColor), OCC.Quantity.Quantity_Color.getCPtr(theYColor), OCC.Quantity.Quantity_Color.getCPtr(theZColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two colours, reaching _SWIG_4. The third colour is left to the native side.
  /// </summary>
  public void ZBufferTriedronSetup(OCC.Quantity.Quantity_Color theXColor, OCC.Quantity.Quantity_Color theYColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_4(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theXColor), OCC.Quantity.Quantity_Color.getCPtr(theYColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One colour, reaching _SWIG_5.
  /// </summary>
  public void ZBufferTriedronSetup(OCC.Quantity.Quantity_Color theXColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_5(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theXColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments, reaching _SWIG_6. All settings are taken natively.
  /// </summary>
  public void ZBufferTriedronSetup() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_6(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest display form: the position enum and the mode enum both travel as ints, the colour as a
  /// pointer and the scale as a double. The shorter overloads drop theMode, then theScale, then
  /// theColor, then thePosition.
  /// </summary>
  public void TriedronDisplay(OCC.Aspect.Aspect_TypeOfTriedronPosition thePosition, OCC.Quantity.Quantity_Color theColor, double theScale, V3d_TypeOfVisualization theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_0(swigCPtr, (int)thePosition, OCC.Quantity.Quantity_Color.getCPtr(theColor), theScale, (int)theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops theMode and reaches _SWIG_1.
  /// </summary>
  public void TriedronDisplay(OCC.Aspect.Aspect_TypeOfTriedronPosition thePosition, OCC.Quantity.Quantity_Color theColor, double theScale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_1(swigCPtr, (int)thePosition, OCC.Quantity.Quantity_Color.getCPtr(theColor), theScale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position and colour only, reaching _SWIG_2.
  /// </summary>
  public void TriedronDisplay(OCC.Aspect.Aspect_TypeOfTriedronPosition thePosition, OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_2(swigCPtr, (int)thePosition, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position only, reaching _SWIG_3.
  /// </summary>
  public void TriedronDisplay(OCC.Aspect.Aspect_TypeOfTriedronPosition thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_3(swigCPtr, (int)thePosition);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments, reaching _SWIG_4.
  /// </summary>
  public void TriedronDisplay() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_4(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards with no arguments. It is separate from GraduatedTrihedronErase, which goes to a
  /// different entry point.
  /// </summary>
  public void TriedronErase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronErase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned wrapper each call. Changes made to the returned object reach the view only
  /// if it is passed back through GraduatedTrihedronDisplay.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_GraduatedTrihedron GetGraduatedTrihedron() {
    OCC.Graphic3d.Graphic3d_GraduatedTrihedron ret = new OCC.Graphic3d.Graphic3d_GraduatedTrihedron(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GetGraduatedTrihedron(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the data object through Graphic3d_GraduatedTrihedron.getCPtr, not the transient getCPtr.
  /// </summary>
  public void GraduatedTrihedronDisplay(OCC.Graphic3d.Graphic3d_GraduatedTrihedron theTrihedronData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GraduatedTrihedronDisplay(swigCPtr, OCC.Graphic3d.Graphic3d_GraduatedTrihedron.getCPtr(theTrihedronData));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GraduatedTrihedronErase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GraduatedTrihedronErase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments. Any orientation it applies is chosen natively.
  /// </summary>
  public void SetFront() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetFront(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of ten Rotate overloads, told apart by argument types and count. For example,
  /// Rotate(0.5) reaches _SWIG_9, Rotate(0.5, true) reaches _SWIG_8, and Rotate(0.1, 0.2, 0.3)
  /// reaches _SWIG_1. The trailing bool Start is passed only by the forms that declare it.
  /// </summary>
  public void Rotate(double Ax, double Ay, double Az, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_0(swigCPtr, Ax, Ay, Az, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-angle form without Start, reaching _SWIG_1.
  /// </summary>
  public void Rotate(double Ax, double Ay, double Az) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_1(swigCPtr, Ax, Ay, Az);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a point (X, Y, Z) after the three angles. Seven arguments with Start reach _SWIG_2; six
  /// without Start reach _SWIG_3.
  /// </summary>
  public void Rotate(double Ax, double Ay, double Az, double X, double Y, double Z, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_2(swigCPtr, Ax, Ay, Az, X, Y, Z, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Angles and point without Start.
  /// </summary>
  public void Rotate(double Ax, double Ay, double Az, double X, double Y, double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_3(swigCPtr, Ax, Ay, Az, X, Y, Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis-enum forms pass the axis as an int, then one angle. With a point they reach _SWIG_4 and
  /// _SWIG_5; without one, _SWIG_6 and _SWIG_7.
  /// </summary>
  public void Rotate(V3d_TypeOfAxe Axe, double Angle, double X, double Y, double Z, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_4(swigCPtr, (int)Axe, Angle, X, Y, Z, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis, angle and point, without Start.
  /// </summary>
  public void Rotate(V3d_TypeOfAxe Axe, double Angle, double X, double Y, double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_5(swigCPtr, (int)Axe, Angle, X, Y, Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis and angle with Start, reaching _SWIG_6.
  /// </summary>
  public void Rotate(V3d_TypeOfAxe Axe, double Angle, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_6(swigCPtr, (int)Axe, Angle, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis and angle only, reaching _SWIG_7.
  /// </summary>
  public void Rotate(V3d_TypeOfAxe Axe, double Angle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_7(swigCPtr, (int)Axe, Angle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-angle form with Start. A call like Rotate(1, true) also lands here, since the int
  /// converts implicitly to double.
  /// </summary>
  public void Rotate(double Angle, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_8(swigCPtr, Angle, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-angle form, reaching _SWIG_9.
  /// </summary>
  public void Rotate(double Angle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_9(swigCPtr, Angle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six Move overloads with the same shape as Translate: three deltas, an axis enum with a length,
  /// or a bare length. Each has a Start and a no-Start variant; for example, Move(2.0) reaches
  /// _SWIG_5.
  /// </summary>
  public void Move(double Dx, double Dy, double Dz, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_0(swigCPtr, Dx, Dy, Dz, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three deltas without Start, reaching _SWIG_1.
  /// </summary>
  public void Move(double Dx, double Dy, double Dz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_1(swigCPtr, Dx, Dy, Dz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis passed as an int with a length and Start.
  /// </summary>
  public void Move(V3d_TypeOfAxe Axe, double Length, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_2(swigCPtr, (int)Axe, Length, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis and length without Start, reaching _SWIG_3.
  /// </summary>
  public void Move(V3d_TypeOfAxe Axe, double Length) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_3(swigCPtr, (int)Axe, Length);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bare length with Start, reaching _SWIG_4.
  /// </summary>
  public void Move(double Length, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_4(swigCPtr, Length, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bare length only.
  /// </summary>
  public void Move(double Length) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_5(swigCPtr, Length);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same overload layout as Move but with different entry points, so swapping a Move call for a
  /// Translate call with the same arguments reaches another native method. For example,
  /// Translate(axis, 5.0) reaches _SWIG_3.
  /// </summary>
  public void Translate(double Dx, double Dy, double Dz, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_0(swigCPtr, Dx, Dy, Dz, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three deltas without Start.
  /// </summary>
  public void Translate(double Dx, double Dy, double Dz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_1(swigCPtr, Dx, Dy, Dz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis as an int, length and Start.
  /// </summary>
  public void Translate(V3d_TypeOfAxe Axe, double Length, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_2(swigCPtr, (int)Axe, Length, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis and length without Start.
  /// </summary>
  public void Translate(V3d_TypeOfAxe Axe, double Length) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_3(swigCPtr, (int)Axe, Length);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bare length with Start.
  /// </summary>
  public void Translate(double Length, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_4(swigCPtr, Length, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bare length only, reaching _SWIG_5.
  /// </summary>
  public void Translate(double Length) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_5(swigCPtr, Length);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pixel position as ints plus a zoom factor. The two-argument overload below drops the factor
  /// and reaches _SWIG_1.
  /// </summary>
  public void Place(int theXp, int theYp, double theZoomFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Place__SWIG_0(swigCPtr, theXp, theYp, theZoomFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pixel position only. The zoom factor is decided natively.
  /// </summary>
  public void Place(int theXp, int theYp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Place__SWIG_1(swigCPtr, theXp, theYp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six Turn overloads laid out like Move: three angles, an axis with one angle, or one angle,
  /// each with and without Start. Turn(0.2) reaches _SWIG_5.
  /// </summary>
  public void Turn(double Ax, double Ay, double Az, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_0(swigCPtr, Ax, Ay, Az, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three angles without Start.
  /// </summary>
  public void Turn(double Ax, double Ay, double Az) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_1(swigCPtr, Ax, Ay, Az);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis as an int, angle and Start.
  /// </summary>
  public void Turn(V3d_TypeOfAxe Axe, double Angle, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_2(swigCPtr, (int)Axe, Angle, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis and angle without Start.
  /// </summary>
  public void Turn(V3d_TypeOfAxe Axe, double Angle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_3(swigCPtr, (int)Axe, Angle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single angle with Start.
  /// </summary>
  public void Turn(double Angle, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_4(swigCPtr, Angle, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single angle only.
  /// </summary>
  public void Turn(double Angle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_5(swigCPtr, Angle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single double passed unchanged. Twist further down reads the value back from the native side.
  /// </summary>
  public void SetTwist(double Angle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetTwist(swigCPtr, Angle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point components passed as given. Eye further down returns them through ref parameters.
  /// </summary>
  public void SetEye(double X, double Y, double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetEye(swigCPtr, X, Y, Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the depth unchanged. Depth() reads it back as a double.
  /// </summary>
  public void SetDepth(double Depth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetDepth(swigCPtr, Depth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector form of SetProj. The two enum forms below pass an orientation as an int, with or
  /// without the theIsYup flag, reaching _SWIG_1 and _SWIG_2.
  /// </summary>
  public void SetProj(double Vx, double Vy, double Vz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetProj__SWIG_0(swigCPtr, Vx, Vy, Vz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Orientation as an int plus theIsYup.
  /// </summary>
  public void SetProj(V3d_TypeOfOrientation theOrientation, bool theIsYup) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetProj__SWIG_1(swigCPtr, (int)theOrientation, theIsYup);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Orientation only, leaving the up flag to the native side.
  /// </summary>
  public void SetProj(V3d_TypeOfOrientation theOrientation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetProj__SWIG_2(swigCPtr, (int)theOrientation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point form. At() further down reads the point back through refs.
  /// </summary>
  public void SetAt(double X, double Y, double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAt(swigCPtr, X, Y, Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector form of SetUp. The enum overload below reaches _SWIG_1 with the orientation as an int.
  /// </summary>
  public void SetUp(double Vx, double Vy, double Vz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetUp__SWIG_0(swigCPtr, Vx, Vy, Vz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enum form of SetUp, passed as an int.
  /// </summary>
  public void SetUp(V3d_TypeOfOrientation Orientation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetUp__SWIG_1(swigCPtr, (int)Orientation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments; whatever it stores lives on the native side. ResetViewOrientation is a separate
  /// entry point.
  /// </summary>
  public void SetViewOrientationDefault() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetViewOrientationDefault(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards with no arguments to its own entry point.
  /// </summary>
  public void ResetViewOrientation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ResetViewOrientation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Panning takes doubles, while Pan further down takes ints. Panning(10, 20) still compiles and
  /// lands here, because the ints convert implicitly and Panning has no int overload. The shorter
  /// forms drop theToStart, then theZoomFactor.
  /// </summary>
  public void Panning(double theDXv, double theDYv, double theZoomFactor, bool theToStart) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Panning__SWIG_0(swigCPtr, theDXv, theDYv, theZoomFactor, theToStart);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops theToStart and reaches _SWIG_1.
  /// </summary>
  public void Panning(double theDXv, double theDYv, double theZoomFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Panning__SWIG_1(swigCPtr, theDXv, theDYv, theZoomFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Offsets only, reaching _SWIG_2.
  /// </summary>
  public void Panning(double theDXv, double theDYv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Panning__SWIG_2(swigCPtr, theDXv, theDYv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pixel coordinates as ints, passed unchanged.
  /// </summary>
  public void SetCenter(int theXp, int theYp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetCenter(swigCPtr, theXp, theYp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single double passed unchanged. Size further down returns a width and height instead.
  /// </summary>
  public void SetSize(double theSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetSize(swigCPtr, theSize);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter shares the method's name, which C# allows. Its value is passed unchanged and
  /// read back by ZSize.
  /// </summary>
  public void SetZSize(double SetZSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetZSize(swigCPtr, SetZSize);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Coefficient with Start. The one-argument overload below drops Start and reaches _SWIG_1.
  /// </summary>
  public void SetZoom(double Coef, bool Start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetZoom__SWIG_0(swigCPtr, Coef, Start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Coefficient only.
  /// </summary>
  public void SetZoom(double Coef) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetZoom__SWIG_1(swigCPtr, Coef);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single coefficient. Scale() further down reads a double back.
  /// </summary>
  public void SetScale(double Coef) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetScale(swigCPtr, Coef);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three factors passed unchanged. AxialScale with ref doubles further down reads them back.
  /// </summary>
  public void SetAxialScale(double Sx, double Sy, double Sz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAxialScale(swigCPtr, Sx, Sy, Sz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FitAll has seven overloads, told apart by types. FitAll(0.01) reaches _SWIG_1, FitAll(box)
  /// reaches _SWIG_5, and FitAll(0, 0, 1, 1) reaches _SWIG_6, because four numeric arguments match
  /// only the four-double form.
  /// </summary>
  public void FitAll(double theMargin, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_0(swigCPtr, theMargin, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Margin only, reaching _SWIG_1.
  /// </summary>
  public void FitAll(double theMargin) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_1(swigCPtr, theMargin);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments, reaching _SWIG_2. Margin and update are left to the native side.
  /// </summary>
  public void FitAll() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fits to a given box passed through Bnd_Box.getCPtr. The shorter overloads drop theToUpdate and
  /// then theMargin.
  /// </summary>
  public void FitAll(OCC.Bnd.Bnd_Box theBox, double theMargin, bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_3(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox), theMargin, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Box and margin, reaching _SWIG_4.
  /// </summary>
  public void FitAll(OCC.Bnd.Bnd_Box theBox, double theMargin) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_4(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox), theMargin);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Box only, reaching _SWIG_5.
  /// </summary>
  public void FitAll(OCC.Bnd.Bnd_Box theBox) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_5(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two doubles in order, Aspect then Margin. The shorter forms drop Margin and then Aspect.
  /// </summary>
  public void DepthFitAll(double Aspect, double Margin) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DepthFitAll__SWIG_0(swigCPtr, Aspect, Margin);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Aspect only, reaching _SWIG_1.
  /// </summary>
  public void DepthFitAll(double Aspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DepthFitAll__SWIG_1(swigCPtr, Aspect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments, reaching _SWIG_2.
  /// </summary>
  public void DepthFitAll() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DepthFitAll__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four doubles in min-then-max order, (theMinXv, theMinYv, theMaxXv, theMaxYv). Nothing here
  /// swaps them if min exceeds max.
  /// </summary>
  public void FitAll(double theMinXv, double theMinYv, double theMaxXv, double theMaxYv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_6(swigCPtr, theMinXv, theMinYv, theMaxXv, theMaxYv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pixel rectangle as ints, passed in the order given. This is the int counterpart of the
  /// four-double FitAll above.
  /// </summary>
  public void WindowFit(int theMinXp, int theMinYp, int theMaxXp, int theMaxYp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_WindowFit(swigCPtr, theMinXp, theMinYp, theMaxXp, theMaxYp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments. ResetViewMapping below uses another entry point.
  /// </summary>
  public void SetViewMappingDefault() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetViewMappingDefault(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetViewMapping() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ResetViewMapping(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the update flag. Reset() below leaves it to _SWIG_1.
  /// </summary>
  public void Reset(bool theToUpdate) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Reset__SWIG_0(swigCPtr, theToUpdate);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reset() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Reset__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Convert has six overloads chosen by argument types. Convert(5) takes an int and returns a
  /// double through _SWIG_0, while Convert(5.0) takes a double and returns an int through _SWIG_2,
  /// so the literal's type alone decides the direction.
  /// </summary>
  public double Convert(int Vp) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_0(swigCPtr, Vp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pixel pair in, a pair of doubles out through ref. C# requires Xv and Yv to be assigned before
  /// the call, and whatever the native side writes is visible to the caller afterwards.
  /// </summary>
  public void Convert(int Xp, int Yp, ref double Xv, ref double Yv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_1(swigCPtr, Xp, Yp, ref Xv, ref Yv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double in, int out. Any rounding happens on the native side, not in this wrapper.
  /// </summary>
  public int Convert(double Vv) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_2(swigCPtr, Vv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse of the pixel form: doubles in, an int pair out through ref.
  /// </summary>
  public void Convert(double Xv, double Yv, ref int Xp, ref int Yp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_3(swigCPtr, Xv, Yv, ref Xp, ref Yp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pixel pair in, three doubles out through ref.
  /// </summary>
  public void Convert(int Xp, int Yp, ref double X, ref double Y, ref double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_4(swigCPtr, Xp, Yp, ref X, ref Y, ref Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the five-argument Convert, but with three more ref doubles (Vx, Vy, Vz) after the point.
  /// All eight refs must be assigned before the call.
  /// </summary>
  public void ConvertWithProj(int Xp, int Yp, ref double X, ref double Y, ref double Z, ref double Vx, ref double Vy, ref double Vz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ConvertWithProj(swigCPtr, Xp, Yp, ref X, ref Y, ref Z, ref Vx, ref Vy, ref Vz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ConvertToGrid has a pixel form (two ints, reaching _SWIG_0) and a point form (three doubles,
  /// reaching _SWIG_1). ConvertToGrid(10, 20, 30, ref a, ref b, ref c) picks the point form, since
  /// only it has six parameters.
  /// </summary>
  public void ConvertToGrid(int Xp, int Yp, ref double Xg, ref double Yg, ref double Zg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ConvertToGrid__SWIG_0(swigCPtr, Xp, Yp, ref Xg, ref Yg, ref Zg);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point form: three doubles in, three ref doubles out.
  /// </summary>
  public void ConvertToGrid(double X, double Y, double Z, ref double Xg, ref double Yg, ref double Zg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ConvertToGrid__SWIG_1(swigCPtr, X, Y, Z, ref Xg, ref Yg, ref Zg);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point in, pixel pair out through ref ints. This is the int-output counterpart of the Convert
  /// above.
  /// </summary>
  public void Convert(double X, double Y, double Z, ref int Xp, ref int Yp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_5(swigCPtr, X, Y, Z, ref Xp, ref Yp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-output form. The overload below adds theZp and reaches _SWIG_1.
  /// </summary>
  public void Project(double theX, double theY, double theZ, ref double theXp, ref double theYp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Project__SWIG_0(swigCPtr, theX, theY, theZ, ref theXp, ref theYp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-output form. All three refs must be assigned before the call.
  /// </summary>
  public void Project(double theX, double theY, double theZ, ref double theXp, ref double theYp, ref double theZp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Project__SWIG_1(swigCPtr, theX, theY, theZ, ref theXp, ref theYp, ref theZp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the colour as three doubles in the requested colour type, which is passed as an int. The
  /// parameterless overload below returns a new owned Quantity_Color instead.
  /// </summary>
  public void BackgroundColor(OCC.Quantity.Quantity_TypeOfColor Type, ref double V1, ref double V2, ref double V3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_BackgroundColor__SWIG_0(swigCPtr, (int)Type, ref V1, ref V2, ref V3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true. Each call creates a separate managed colour.
  /// </summary>
  public OCC.Quantity.Quantity_Color BackgroundColor() {
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_BackgroundColor__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Although declared ref, theColor1 and theColor2 are never reassigned here. Only their native
  /// pointers are passed, so whatever the native side writes goes into the caller's existing
  /// objects, which must not be null references.
  /// </summary>
  public void GradientBackgroundColors(ref OCC.Quantity.Quantity_Color theColor1, ref OCC.Quantity.Quantity_Color theColor2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GradientBackgroundColors(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor1), OCC.Quantity.Quantity_Color.getCPtr(theColor2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owned wrapper per call, like the other object getters.
  /// </summary>
  public OCC.Aspect.Aspect_GradientBackground GradientBackground() {
    OCC.Aspect.Aspect_GradientBackground ret = new OCC.Aspect.Aspect_GradientBackground(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GradientBackground(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double directly.
  /// </summary>
  public double Scale() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Scale(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three ref doubles written by the native call. This overload is unrelated in shape to
  /// AxialScale(int, int, V3d_TypeOfAxe) further down.
  /// </summary>
  public void AxialScale(ref double Sx, ref double Sy, ref double Sz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_AxialScale__SWIG_0(swigCPtr, ref Sx, ref Sy, ref Sz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height come back through refs that must be assigned before the call.
  /// </summary>
  public void Size(ref double Width, ref double Height) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Size(swigCPtr, ref Width, ref Height);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the value set through SetZSize, read natively.
  /// </summary>
  public double ZSize() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point read back through refs. SetEye above writes the same coordinates.
  /// </summary>
  public void Eye(ref double X, ref double Y, ref double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Eye(swigCPtr, ref X, ref Y, ref Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point read back through three ref doubles.
  /// </summary>
  public void FocalReferencePoint(ref double X, ref double Y, ref double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FocalReferencePoint(swigCPtr, ref X, ref Y, ref Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pixel position in, then a point and a direction out through six ref doubles.
  /// </summary>
  public void ProjReferenceAxe(int Xpix, int Ypix, ref double XP, ref double YP, ref double ZP, ref double VX, ref double VY, ref double VZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ProjReferenceAxe(swigCPtr, Xpix, Ypix, ref XP, ref YP, ref ZP, ref VX, ref VY, ref VZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native double returned directly.
  /// </summary>
  public double Depth() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Depth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the vector that the vector form of SetProj writes.
  /// </summary>
  public void Proj(ref double Vx, ref double Vy, ref double Vz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Proj(swigCPtr, ref Vx, ref Vy, ref Vz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the point that SetAt writes.
  /// </summary>
  public void At(ref double X, ref double Y, ref double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_At(swigCPtr, ref X, ref Y, ref Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the vector that the vector form of SetUp writes.
  /// </summary>
  public void Up(ref double Vx, ref double Vy, ref double Vz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Up(swigCPtr, ref Vx, ref Vy, ref Vz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native double returned directly.
  /// </summary>
  public double Twist() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Twist(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum without validation. An int with no matching member still
  /// yields an enum value, which holds that number.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_TypeOfShadingModel ShadingModel() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ShadingModel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.Graphic3d.Graphic3d_TypeOfShadingModel)ret;
  }

  /// <summary>
  /// Passes the enum as its int value.
  /// </summary>
  public void SetShadingModel(OCC.Graphic3d.Graphic3d_TypeOfShadingModel theShadingModel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetShadingModel(swigCPtr, (int)theShadingModel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owned Graphic3d_TextureEnv wrapper, separate from the object given to SetTextureEnv.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_TextureEnv TextureEnv() {
    OCC.Graphic3d.Graphic3d_TextureEnv ret = new OCC.Graphic3d.Graphic3d_TextureEnv(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TextureEnv(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to the enum, with the same lack of validation as ShadingModel.
  /// </summary>
  public V3d_TypeOfVisualization Visualization() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Visualization(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (V3d_TypeOfVisualization)ret;
  }

  /// <summary>
  /// Wrapped with ownership false, unlike most getters here. The returned list does not take over
  /// the native object it points at.
  /// </summary>
  public V3d_ListOfLight ActiveLights() {
    V3d_ListOfLight ret = new V3d_ListOfLight(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ActiveLights(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native int returned directly.
  /// </summary>
  public int LightLimit() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_LightLimit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned V3d_Viewer wrapper per call. Two calls therefore give two distinct managed
  /// objects, and comparing them by reference is false.
  /// </summary>
  public V3d_Viewer Viewer() {
    V3d_Viewer ret = new V3d_Viewer(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Viewer(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native bool returned directly.
  /// </summary>
  public bool IfWindow() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IfWindow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owned Aspect_Window wrapper around the returned pointer, with no zero check.
  /// </summary>
  public OCC.Aspect.Aspect_Window Window() {
    OCC.Aspect.Aspect_Window ret = new OCC.Aspect.Aspect_Window(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Window(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native int cast to V3d_TypeOfView. This reads back the value passed to the two-argument
  /// constructor.
  /// </summary>
  public V3d_TypeOfView Type() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Type(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (V3d_TypeOfView)ret;
  }

  /// <summary>
  /// Int pixel offsets. The shorter forms drop theToStart, then theZoomFactor, reaching _SWIG_1 and
  /// _SWIG_2.
  /// </summary>
  public void Pan(int theDXp, int theDYp, double theZoomFactor, bool theToStart) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Pan__SWIG_0(swigCPtr, theDXp, theDYp, theZoomFactor, theToStart);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops theToStart.
  /// </summary>
  public void Pan(int theDXp, int theDYp, double theZoomFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Pan__SWIG_1(swigCPtr, theDXp, theDYp, theZoomFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Offsets only.
  /// </summary>
  public void Pan(int theDXp, int theDYp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Pan__SWIG_2(swigCPtr, theDXp, theDYp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two pixel points, start then end, as ints.
  /// </summary>
  public void Zoom(int theXp1, int theYp1, int theXp2, int theYp2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Zoom(swigCPtr, theXp1, theYp1, theXp2, theYp2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only a starting pixel. ZoomAtPoint below takes both the start and end positions.
  /// </summary>
  public void StartZoomAtPoint(int theXp, int theYp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_StartZoomAtPoint(swigCPtr, theXp, theYp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four ints in the order start X, start Y, end X, end Y.
  /// </summary>
  public void ZoomAtPoint(int theMouseStartX, int theMouseStartY, int theMouseEndX, int theMouseEndY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZoomAtPoint(swigCPtr, theMouseStartX, theMouseStartY, theMouseEndX, theMouseEndY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Int deltas and an axis enum cast to int. This is a different entry point from the ref-double
  /// AxialScale above.
  /// </summary>
  public void AxialScale(int Dx, int Dy, V3d_TypeOfAxe Axis) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_AxialScale__SWIG_1(swigCPtr, Dx, Dy, (int)Axis);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starting pixel plus a threshold double. The two-argument overload below leaves the threshold
  /// to _SWIG_1.
  /// </summary>
  public void StartRotation(int X, int Y, double zRotationThreshold) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_StartRotation__SWIG_0(swigCPtr, X, Y, zRotationThreshold);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starting pixel only.
  /// </summary>
  public void StartRotation(int X, int Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_StartRotation__SWIG_1(swigCPtr, X, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the current pixel only. The starting pixel comes from a separate StartRotation call,
  /// since this wrapper stores nothing itself.
  /// </summary>
  public void Rotation(int X, int Y) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotation(swigCPtr, X, Y);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single double passed unchanged. Focale() below reads it back.
  /// </summary>
  public void SetFocale(double Focale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetFocale(swigCPtr, Focale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Focale() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Focale(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned Graphic3d_CView wrapper around the native object the view hands back.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_CView View() {
    OCC.Graphic3d.Graphic3d_CView ret = new OCC.Graphic3d.Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_View(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool passed unchanged. ComputedMode below reads it back.
  /// </summary>
  public void SetComputedMode(bool theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetComputedMode(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ComputedMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ComputedMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four ints in the order Xmin, Ymin, Xmax, Ymax.
  /// </summary>
  public void WindowFitAll(int Xmin, int Ymin, int Xmax, int Ymax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_WindowFitAll(swigCPtr, Xmin, Ymin, Xmax, Ymax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the camera given as an argument, not on this view's camera, and returns the native
  /// bool. The shorter forms drop theToEnlargeIfLine and then theResolution.
  /// </summary>
  public bool FitMinMax(OCC.Graphic3d.Graphic3d_Camera theCamera, OCC.Bnd.Bnd_Box theBox, double theMargin, double theResolution, bool theToEnlargeIfLine) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitMinMax__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), OCC.Bnd.Bnd_Box.getCPtr(theBox), theMargin, theResolution, theToEnlargeIfLine);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops theToEnlargeIfLine, reaching _SWIG_1.
  /// </summary>
  public bool FitMinMax(OCC.Graphic3d.Graphic3d_Camera theCamera, OCC.Bnd.Bnd_Box theBox, double theMargin, double theResolution) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitMinMax__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), OCC.Bnd.Bnd_Box.getCPtr(theBox), theMargin, theResolution);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Camera, box and margin only, reaching _SWIG_2.
  /// </summary>
  public bool FitMinMax(OCC.Graphic3d.Graphic3d_Camera theCamera, OCC.Bnd.Bnd_Box theBox, double theMargin) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitMinMax__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), OCC.Bnd.Bnd_Box.getCPtr(theBox), theMargin);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the plane through gp_Ax3.getCPtr and the grid through the transient getCPtr.
  /// </summary>
  public void SetGrid(OCC.gp.gp_Ax3 aPlane, OCC.Aspect.Aspect_Grid aGrid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetGrid(swigCPtr, OCC.gp.gp_Ax3.getCPtr(aPlane), OCC.Standard.Standard_Transient.getCPtr(aGrid));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGridActivity(bool aFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetGridActivity(swigCPtr, aFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The buffer type is passed by ref, so it must be assigned before the call, and any value the
  /// native side writes back reaches the caller. The bool result comes straight from the native
  /// call.
  /// </summary>
  public bool Dump(string theFile, ref OCC.Graphic3d.Graphic3d_BufferType theBufferType) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Dump__SWIG_0(swigCPtr, theFile, ref theBufferType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File-only form, reaching _SWIG_1 without a buffer type.
  /// </summary>
  public bool Dump(string theFile) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Dump__SWIG_1(swigCPtr, theFile);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seven overloads, each dropping one trailing argument. For example, ToPixMap(img, 800, 600, ref
  /// bt) reaches _SWIG_5, and ToPixMap(img, 800, 600) reaches _SWIG_6. theIsSingleLayer is an int,
  /// not a bool, and the light name is a marshalled string.
  /// </summary>
  public bool ToPixMap(OCC.Image.Image_PixMap theImage, int theWidth, int theHeight, ref OCC.Graphic3d.Graphic3d_BufferType theBufferType, bool theToAdjustAspect, int theTargetZLayerId, int theIsSingleLayer, V3d_StereoDumpOptions theStereoOptions, string theLightName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, ref theBufferType, theToAdjustAspect, theTargetZLayerId, theIsSingleLayer, (int)theStereoOptions, theLightName);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops theLightName and reaches _SWIG_1.
  /// </summary>
  public bool ToPixMap(OCC.Image.Image_PixMap theImage, int theWidth, int theHeight, ref OCC.Graphic3d.Graphic3d_BufferType theBufferType, bool theToAdjustAspect, int theTargetZLayerId, int theIsSingleLayer, V3d_StereoDumpOptions theStereoOptions) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, ref theBufferType, theToAdjustAspect, theTargetZLayerId, theIsSingleLayer, (int)theStereoOptions);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the stereo options and reaches _SWIG_2.
  /// </summary>
  public bool ToPixMap(OCC.Image.Image_PixMap theImage, int theWidth, int theHeight, ref OCC.Graphic3d.Graphic3d_BufferType theBufferType, bool theToAdjustAspect, int theTargetZLayerId, int theIsSingleLayer) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, ref theBufferType, theToAdjustAspect, theTargetZLayerId, theIsSingleLayer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops theIsSingleLayer and reaches _SWIG_3.
  /// </summary>
  public bool ToPixMap(OCC.Image.Image_PixMap theImage, int theWidth, int theHeight, ref OCC.Graphic3d.Graphic3d_BufferType theBufferType, bool theToAdjustAspect, int theTargetZLayerId) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, ref theBufferType, theToAdjustAspect, theTargetZLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Image, size, ref buffer type and aspect flag, reaching _SWIG_4.
  /// </summary>
  public bool ToPixMap(OCC.Image.Image_PixMap theImage, int theWidth, int theHeight, ref OCC.Graphic3d.Graphic3d_BufferType theBufferType, bool theToAdjustAspect) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, ref theBufferType, theToAdjustAspect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Image, size and ref buffer type only.
  /// </summary>
  public bool ToPixMap(OCC.Image.Image_PixMap theImage, int theWidth, int theHeight, ref OCC.Graphic3d.Graphic3d_BufferType theBufferType) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, ref theBufferType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No buffer type, so the caller needs no ref variable.
  /// </summary>
  public bool ToPixMap(OCC.Image.Image_PixMap theImage, int theWidth, int theHeight) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_6(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum passed as an int. The parameterless overload below reaches _SWIG_1.
  /// </summary>
  public void SetBackFacingModel(OCC.Graphic3d.Graphic3d_TypeOfBackfacingModel theModel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackFacingModel__SWIG_0(swigCPtr, (int)theModel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackFacingModel() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackFacingModel__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native int cast back to the enum.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_TypeOfBackfacingModel BackFacingModel() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_BackFacingModel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.Graphic3d.Graphic3d_TypeOfBackfacingModel)ret;
  }

  /// <summary>
  /// Virtual, like RemoveClipPlane. The plane goes as a transient pointer.
  /// </summary>
  public virtual void AddClipPlane(OCC.Graphic3d.Graphic3d_ClipPlane thePlane) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_AddClipPlane(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlane));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveClipPlane(OCC.Graphic3d.Graphic3d_ClipPlane thePlane) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_RemoveClipPlane(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlane));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership true, unlike Subviews further down, which uses false.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ClipPlanes() {
    OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ret = new OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ClipPlanes(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sequence is passed through the transient getCPtr, so it is handed over as a handle.
  /// </summary>
  public void SetClipPlanes(OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane thePlanes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetClipPlanes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlanes));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int PlaneLimit() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_PlaneLimit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the camera by pointer. Camera() below returns a new owned wrapper rather than the same
  /// managed object.
  /// </summary>
  public void SetCamera(OCC.Graphic3d.Graphic3d_Camera theCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetCamera(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Camera Camera() {
    OCC.Graphic3d.Graphic3d_Camera ret = new OCC.Graphic3d.Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Camera(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate entry point from Camera(), so it may return a different native camera.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Camera DefaultCamera() {
    OCC.Graphic3d.Graphic3d_Camera ret = new OCC.Graphic3d.Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DefaultCamera(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned wrapper, unlike ChangeRenderingParams below.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_RenderingParams RenderingParams() {
    OCC.Graphic3d.Graphic3d_RenderingParams ret = new OCC.Graphic3d.Graphic3d_RenderingParams(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_RenderingParams(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result with ownership false and passes this view as a third constructor
  /// argument. The wrapper is then returned inside a Graphic3d_RenderingParams.CRef.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_RenderingParams.CRef ChangeRenderingParams() {
    OCC.Graphic3d.Graphic3d_RenderingParams ref_ret = new OCC.Graphic3d.Graphic3d_RenderingParams(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ChangeRenderingParams(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.Graphic3d.Graphic3d_RenderingParams.CRef(ref_ret);
  }

  /// <summary>
  /// Native bool returned directly. SetFrustumCulling below sets the related mode.
  /// </summary>
  public bool IsCullingEnabled() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsCullingEnabled(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFrustumCulling(bool theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetFrustumCulling(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDict is declared ref but never reassigned. Only its native pointer is passed, so anything
  /// written lands in the caller's existing map. Flags are passed as an int.
  /// </summary>
  public void DiagnosticInformation(ref OCC.TColStd.TColStd_IndexedDataMapOfStringString theDict, OCC.Graphic3d.Graphic3d_DiagnosticInfo theFlags) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DiagnosticInformation(swigCPtr, OCC.TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theDict), (int)theFlags);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned TCollection_AsciiString. The overload below fills a caller-supplied map
  /// instead.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString StatisticInformation() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_StatisticInformation__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ref handling as DiagnosticInformation: the map is passed by pointer and not replaced.
  /// </summary>
  public void StatisticInformation(ref OCC.TColStd.TColStd_IndexedDataMapOfStringString theDict) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_StatisticInformation__SWIG_1(swigCPtr, OCC.TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theDict));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owned gp_Pnt wrapper per call.
  /// </summary>
  public OCC.gp.gp_Pnt GravityPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_GravityPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream passed through the stream wrapper's getCPtr, with the depth as an int. The shorter
  /// overload leaves the depth to _SWIG_1.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native bool returned directly.
  /// </summary>
  public bool IsSubview() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsSubview(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public V3d_View ParentView() {
    // This is the only getter here that checks for a zero pointer. A zero pointer gives null, and
    // a nonzero one gives a wrapper with ownership false.
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ParentView(swigCPtr);
    V3d_View ret = (cPtr == IntPtr.Zero) ? null : new V3d_View(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false. The sequence does not take over the native object.
  /// </summary>
  public OCC.NCollection.NCollection_Sequence_V3d_View Subviews() {
    OCC.NCollection.NCollection_Sequence_V3d_View ret = new OCC.NCollection.NCollection_Sequence_V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_Subviews(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owned wrapper, even if the native side returns a zero pointer, because
  /// there is no zero check as in ParentView.
  /// </summary>
  public V3d_View PickSubview(OCC.Graphic3d.Graphic3d_Vec2i thePnt) {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_PickSubview(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the view as a transient pointer. It is undone by RemoveSubview.
  /// </summary>
  public void AddSubview(V3d_View theView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_AddSubview(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool result of the removal.
  /// </summary>
  public bool RemoveSubview(V3d_View theView) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_RemoveSubview(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute makes every call site produce a compiler warning.
  /// </summary>
  [System.Obsolete("Deprecated method - ActiveLights() should be used instead")]
  public bool IfMoreLights() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_IfMoreLights(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the next three members each forward to their own entry point. Any cursor they use
  /// lives on the native side, since this class keeps no fields.
  /// </summary>
  public void InitActiveLights() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_InitActiveLights(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native bool returned directly.
  /// </summary>
  public bool MoreActiveLights() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_MoreActiveLights(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void NextActiveLights() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_NextActiveLights(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owned Graphic3d_CLight wrapper per call.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_CLight ActiveLight() {
    OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_ActiveLight(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It always returns a new owned wrapper and never null, even when the native cast yields
  /// a zero pointer, so a null check on the result cannot detect a failed cast.
  /// </summary>
  public static V3d_View DownCast(OCC.Standard.Standard_Transient T) {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It returns a new owned Standard_Type wrapper on each call.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_View_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
