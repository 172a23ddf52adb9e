/*
 * Gives C# access to a native window object. Each member forwards to an `Aspect_Window_*` entry in
 * `OCCwrapCSharpPINVOKE` with `swigCPtr`, then rethrows any exception the native call left
 * pending. Results come back as plain values, as enums cast from native ints, or as new wrapper
 * objects created with ownership `true`, so every such getter call yields a distinct C# object.
 * Many members are virtual and can be overridden by a derived C# class, although the bodies here
 * always call the native functions directly. The background setters are overloads, each bound to
 * its own native entry point.
 */
namespace OCC.Aspect {
    using System;
    
public class Aspect_Window : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native window pointer; `cMemoryOwn` is passed to the base class to decide
  /// whether disposing this wrapper releases the native object.
  /// </summary>
  public Aspect_Window(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so no cleanup is added beyond what `Standard_Transient` performs.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
      checkTransientInheritance();
  }
  /// <summary>
  /// Declared `static new`, so it hides the base class's version, and which one runs depends on the
  /// type named in the call.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVirtual() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_IsVirtual(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed straight to native code; `IsVirtual` reads it back from the same native
  /// object, not from any C# field.
  /// </summary>
  public void SetVirtual(bool theVirtual) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetVirtual(swigCPtr, theVirtual);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call allocates a new `Graphic3d_Vec2i` wrapper that owns the returned native value, so
  /// two calls never return the same C# object.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i TopLeft() {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_TopLeft(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like `TopLeft`, this returns a fresh owning wrapper on every call, so changing the returned
  /// vector does not go back through this window's methods.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i Dimensions() {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Dimensions(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership `true` on every call, so repeated calls produce separate C# objects
  /// even when they refer to the same native connection.
  /// </summary>
  public Aspect_DisplayConnection DisplayConnection() {
    Aspect_DisplayConnection ret = new Aspect_DisplayConnection(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DisplayConnection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_Background Background() {
    Aspect_Background ret = new Aspect_Background(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Background(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to `Aspect_FillMethod` without checking; a value outside the named
  /// members still comes back as that raw number.
  /// </summary>
  public Aspect_FillMethod BackgroundFillMethod() {
    Aspect_FillMethod ret = (Aspect_FillMethod)OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_BackgroundFillMethod(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a newly allocated owning wrapper around the native gradient background.
  /// </summary>
  public Aspect_GradientBackground GradientBackground() {
    Aspect_GradientBackground ret = new Aspect_GradientBackground(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_GradientBackground(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `Aspect_Background.getCPtr` supplies the argument's native pointer; the four `SetBackground`
  /// overloads bind to `SWIG_0` through `SWIG_3` respectively.
  /// </summary>
  public void SetBackground(Aspect_Background theBack) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_0(swigCPtr, Aspect_Background.getCPtr(theBack));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackground(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_1(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackground(Aspect_GradientBackground theBackground) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_2(swigCPtr, Aspect_GradientBackground.getCPtr(theBackground));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `theFillMethod` is converted to `int` for the call, so its underlying numeric value is what
  /// reaches native code.
  /// </summary>
  public void SetBackground(OCC.Quantity.Quantity_Color theFirstColor, OCC.Quantity.Quantity_Color theSecondColor, Aspect_GradientFillMethod theFillMethod) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_3(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theFirstColor), OCC.Quantity.Quantity_Color.getCPtr(theSecondColor), (int)theFillMethod);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual on the C# side, but this body always asks the native object; an override that skips
  /// the base call replaces that query entirely.
  /// </summary>
  public virtual bool IsMapped() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_IsMapped(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Map() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Map(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Unmap() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Unmap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is cast to `Aspect_TypeOfResize` without range checking, as with
  /// `BackgroundFillMethod`.
  /// </summary>
  public virtual Aspect_TypeOfResize DoResize() {
    Aspect_TypeOfResize ret = (Aspect_TypeOfResize)OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DoResize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool DoMapping() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DoMapping(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The `double` is returned exactly as computed natively; no zero-size handling is done here.
  /// </summary>
  public virtual double Ratio() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Ratio(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four ints are passed by `ref`, which lets the native call write results back into the
  /// caller's variables.
  /// </summary>
  public virtual void Position(ref int X1, ref int Y1, ref int X2, ref int Y2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Position(swigCPtr, ref X1, ref Y1, ref X2, ref Y2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments are `ref`, so the caller must supply variables that the native call can write
  /// `Width` and `Height` into.
  /// </summary>
  public virtual void Size(ref int Width, ref int Height) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Size(swigCPtr, ref Width, ref Height);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw `IntPtr` is returned without a wrapper, so nothing in this class tracks or releases
  /// whatever it points to.
  /// </summary>
  public virtual IntPtr NativeHandle() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_NativeHandle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IntPtr NativeParentHandle() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_NativeParentHandle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The title's native pointer comes from `TCollection_AsciiString.getCPtr`; the C# string object
  /// is not copied here.
  /// </summary>
  public virtual void SetTitle(OCC.TCollection.TCollection_AsciiString theTitle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetTitle(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theTitle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses `Standard_Transient.getCPtr` rather than a display-connection-specific accessor, so the
  /// base-class pointer of `theDisp` is what is passed.
  /// </summary>
  public virtual void InvalidateContent(Aspect_DisplayConnection theDisp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_InvalidateContent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDisp));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the native ratio unchanged; no clamping or defaulting happens in C#.
  /// </summary>
  public virtual double DevicePixelRatio() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DevicePixelRatio(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `thePnt` is passed by its native pointer and a new owning `Graphic3d_Vec2d` wrapper holds the
  /// result; the C# code does not alter `thePnt`.
  /// </summary>
  public virtual OCC.Graphic3d.Graphic3d_Vec2d ConvertPointToBacking(OCC.Graphic3d.Graphic3d_Vec2d thePnt) {
    OCC.Graphic3d.Graphic3d_Vec2d ret = new OCC.Graphic3d.Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_ConvertPointToBacking(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors `ConvertPointToBacking`, calling the opposite native conversion and returning another
  /// new owning wrapper.
  /// </summary>
  public virtual OCC.Graphic3d.Graphic3d_Vec2d ConvertPointFromBacking(OCC.Graphic3d.Graphic3d_Vec2d thePnt) {
    OCC.Graphic3d.Graphic3d_Vec2d ret = new OCC.Graphic3d.Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_ConvertPointFromBacking(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `theDepth` is forwarded as is; the overload without it binds to a separate native entry,
  /// `SWIG_1`.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Downcasts `T`'s base pointer natively and wraps the result in a new owning `Aspect_Window`,
  /// rather than returning `T`.
  /// </summary>
  public new static Aspect_Window DownCast(OCC.Standard.Standard_Transient T) {
    Aspect_Window ret = new Aspect_Window(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new `Standard_Type` wrapper with ownership `true` on each call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
