/*
 * Exposes a native grid to managed code through a Standard_Transient-based wrapper that holds no
 * pointer field of its own. Every member forwards the inherited swigCPtr to one
 * OCCwrapCSharpPINVOKE entry point and then rethrows any pending native error. Setters and queries
 * cover origin, rotation, colors, draw mode, activation and display state. Hit and Compute pass
 * input coordinates in and receive grid coordinates back through ref doubles. DownCast and TypeOf
 * build new owning wrappers from pointers returned by native code.
 */
namespace OCC.Aspect
{
using System;
using OCC.SWIG;

public class Aspect_Grid : Standard.Standard_Transient {
  /// <summary>
  /// The raw pointer goes straight to Standard_Transient with no upcast, and all methods below use
  /// the handle held there.
  /// </summary>
  public Aspect_Grid(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Empty override, so this class adds no cleanup of its own on that path.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Aspect_Grid_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetXOrigin(double anOrigin) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_SetXOrigin(swigCPtr, anOrigin);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYOrigin(double anOrigin) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_SetYOrigin(swigCPtr, anOrigin);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetRotationAngle and Rotate reach separate native entry points. The managed side does no angle
  /// arithmetic, so any difference between them lies in the native grid.
  /// </summary>
  public void SetRotationAngle(double anAngle) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_SetRotationAngle(swigCPtr, anAngle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Rotate(double anAngle) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Rotate(swigCPtr, anAngle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Translate(double aDx, double aDy) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Translate(swigCPtr, aDx, aDy);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a derived wrapper can replace it, but a C# override only changes calls made
  /// through the managed object.
  /// </summary>
  public virtual void SetColors(Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_SetColors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// X and Y go in by value, while gridX and gridY are passed by reference. The native call writes
  /// its results straight into the caller's variables, which C# requires to be assigned before the
  /// call.
  /// </summary>
  public void Hit(double X, double Y, ref double gridX, ref double gridY) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Hit(swigCPtr, X, Y, ref gridX, ref gridY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same in/out shape as Hit, but Compute is virtual and Hit is not, so only Compute can be
  /// replaced in a derived wrapper.
  /// </summary>
  public virtual void Compute(double X, double Y, ref double gridX, ref double gridY) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Compute(swigCPtr, X, Y, ref gridX, ref gridY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Activate() {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Activate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Deactivate() {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Deactivate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double XOrigin() {
    double ret = OCCwrapCSharpPINVOKE.Aspect_Grid_XOrigin(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double YOrigin() {
    double ret = OCCwrapCSharpPINVOKE.Aspect_Grid_YOrigin(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double RotationAngle() {
    double ret = OCCwrapCSharpPINVOKE.Aspect_Grid_RotationAngle(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsActive() {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_Grid_IsActive(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The references are not rebound. Only handles to the caller's existing color objects are
  /// passed, so outputs must be read from those objects.
  /// </summary>
  public void Colors(ref Quantity.Quantity_Color aColor, ref Quantity.Quantity_Color aTenthColor) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Colors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its int value.
  /// </summary>
  public void SetDrawMode(Aspect_GridDrawMode aDrawMode) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_SetDrawMode(swigCPtr, (int)aDrawMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast back with no range check, so an unknown value becomes an
  /// unnamed enum value instead of an error.
  /// </summary>
  public Aspect_GridDrawMode DrawMode() {
    Aspect_GridDrawMode ret = (Aspect_GridDrawMode)OCCwrapCSharpPINVOKE.Aspect_Grid_DrawMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Display() {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Display(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Erase() {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Erase(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsDisplayed() {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_Grid_IsDisplayed(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Init() {
    OCCwrapCSharpPINVOKE.Aspect_Grid_Init(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without theDepth calls a separate native entry point, so the depth used there is
  /// chosen natively.
  /// </summary>
  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Aspect_Grid_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the base handle of T and wraps whatever pointer comes back as a new owning Aspect_Grid.
  /// The result is a separate wrapper object even when T already is one.
  /// </summary>
  public static new Aspect_Grid DownCast(Standard.Standard_Transient T) {
    Aspect_Grid ret = new Aspect_Grid(OCCwrapCSharpPINVOKE.Aspect_Grid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning Standard_Type wrapper on each call.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_Grid_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
